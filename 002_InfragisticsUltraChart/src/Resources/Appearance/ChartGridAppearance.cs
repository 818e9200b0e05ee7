namespace Infragistics.UltraChart.Resources.Appearance
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using Infragistics.Shared.Serialization;
	using Infragistics.UltraChart.Core.Appearance;
	using Infragistics.UltraChart.Resources.Serialization;
	using Infragistics.UltraChart.Shared.Serialization;
	using Infragistics.UltraChart.Shared.Styles;
	using Infragistics.Win.UltraWinChart;

	#region ChartGridAppearance class
	/// <summary>
	/// ChartGridAppearance.
	/// </summary>
	/// <remarks>ChartGridAppearance encompasses the appearance of chart's Axis for either Two 
	/// Dimensional or Three Dimensional Axes charts.<br />
	/// Works with ChartGridAppearance, ChartSeriesGridAppearance and ChartAxisAppearance in 
	/// rendering the appearance of Axes gridlines for the chart.<br />
	/// </remarks>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ChartGridAppearance : ChartTypeAppearance
	{
		#region Member Variables
		/// <summary>
		/// Painter for Grid XYplane in 3DChart 
		/// </summary>
		private Infragistics.UltraChart.Shared.Styles.PaintElement _PE;
		/// <summary>
		/// Shared template for the grid-plane paint element. Instances always take a Clone of it,
		/// so editing an instance's PE never changes this default.
		/// </summary>
		private static readonly Infragistics.UltraChart.Shared.Styles.PaintElement DEFAULT_PE;

		private AxisAppearance axisX;
		private AxisAppearance axisX2;
		private AxisAppearance axisY;
		private AxisAppearance axisY2;
		private AxisAppearance axisZ;
		private AxisAppearance axisZ2;
		private ChartAxisFormatSource cafs;
		private System.EventHandler chartTypeChangedHandler;

		#endregion Member Variables

		/// <summary>
		/// Builds the default once per type. Its fill is the same constant that ResetBackColor
		/// applies.
		/// </summary>
		static ChartGridAppearance()
		{
			DEFAULT_PE = new PaintElement();
			DEFAULT_PE.Fill = DefaultConstants.D_Grid3DXYPlaneColor;
			DEFAULT_PE.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
		}

		#region Serialized Properties
		/// <summary>
		/// Paint Element.
		/// </summary>
		[NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[LocalizedDescription("SR_20063_17")]
		public virtual PaintElement PE
		{
			get
			{
				return _PE;
			}
			set
			{
				// Null is accepted. BackColor rebuilds PE from the default when it is next used.
				_PE = value;
                if ( null != value )
                {
                    value.SetComponent(ChartComponent);
                }
				// Assigning a new PE redraws immediately. Edits to the same PE object's members do
				// not pass through here.
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Determines whether the PE property should be persisted.
		/// </summary>
		/// <returns>True if the PE should be persisted.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual bool ShouldSerializePE()
		{
			// Persisted only when PE differs from the shared default, so an untouched grid plane
			// adds nothing to the designer output. A null PE stands for the default, which
			// BackColor rebuilds when it is next used.
			return null != PE && !PE.Match(DEFAULT_PE);
		}

		/// <summary>
		/// Resets the PE property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void ResetPE()
		{
			// A clone keeps later edits off the shared default.
			this.PE = DEFAULT_PE.Clone();
		}

		#endregion Serialized Members

		#region Constructors
		/// <summary>
		/// Creates a Chart Grid Appearance.
		/// </summary>
		public ChartGridAppearance() : this((IChartComponent)null)
		{
		}

		/// <summary>
		/// Constructor. Should be used by ChartAppearance only
		/// </summary>
		/// <param name="component"></param>
		public ChartGridAppearance(IChartComponent component) : base(component)
		{
			// The order matters here. cafs must exist before initialize runs, because
			// initAxisVisibility reads it. The handler must be created before Subscribe, or a null
			// delegate would be registered.
			this.cafs = new ChartAxisFormatSource();
			this.chartTypeChangedHandler = new System.EventHandler(this.handleChartTypeChanged);
			this.initialize( component );
			if ( null != component )
			{
				// The handler is only attached when there is an owner. A parameterless instance
				// gets it later through SetComponent.
				component.Subscribe( "+ChartTypeChanged", this.chartTypeChangedHandler );
			}			
			// PE is cloned from the default, and its ChartComponent is assigned directly rather
			// than through SetComponent.
			this._PE = DEFAULT_PE.Clone();
            this._PE.ChartComponent = component;
		}
		#endregion Constructors

		#region Methods

		#region SetComponent
		/// <summary>
		/// Sets the object that owns this object.
		/// </summary>
		/// <param name="component">The owning object.</param>
		/// <exception cref="ArgumentException">component is not an IChartComponent</exception>
		/// <remarks>This must not be null and must implement IChartComponent.</remarks>
		public override void SetComponent(IChartComponent component)
		{
			// Detach from the previous owner before switching. Otherwise the old component keeps
			// calling handleChartTypeChanged, and a repeat call with the same owner would
			// subscribe twice.
			if ( null != this.component )
			{
				this.component.Subscribe( "-ChartTypeChanged", this.chartTypeChangedHandler );
			}
			base.SetComponent(component);
			// A null component only detaches. The axes keep pointing at whatever component they
			// had before.
			if ( null != component )
			{
				this.component.Subscribe( "+ChartTypeChanged", this.chartTypeChangedHandler );
				this.axisX.SetComponent( component );
				this.axisX2.SetComponent( component );
				this.axisY.SetComponent( component );
				this.axisY2.SetComponent( component );
				this.axisZ.SetComponent( component );
				this.axisZ2.SetComponent( component );
                // Visibility depends on the owner's ChartType, so it is recomputed only after
                // every axis has the new component.
                this.initAxisVisibility(this.axisX, component);
                this.initAxisVisibility(this.axisY, component);
                this.initAxisVisibility(this.axisX2, component);
                this.initAxisVisibility(this.axisY2, component);
                this.initAxisVisibility(this.axisZ, component);
                this.initAxisVisibility(this.axisZ2, component);
			}
		}
		#endregion SetComponent

		/// <summary>
		/// Creates all six axes and applies the per-axis label defaults. Each group of label edits
		/// is wrapped in SetNoUpdate(true)/(false) so the assignments do not trigger repaints one
		/// at a time.
		/// </summary>
		private void initialize( IChartComponent component )
		{
            // set defaults of the child axes

            this.axisX = new AxisAppearance( component, AxisNumber.X_Axis );
            this.axisY = new AxisAppearance( component, AxisNumber.Y_Axis );
            this.axisX2 = new AxisAppearance( component, AxisNumber.X2_Axis );
            this.axisY2 = new AxisAppearance( component, AxisNumber.Y2_Axis );
            this.axisZ = new AxisAppearance( component, AxisNumber.Z_Axis );
            this.axisZ2 = new AxisAppearance( component, AxisNumber.Z2_Axis );

            // Without a component there is no chart type, so axes keep their own constructor
            // visibility.
            if ( null != component )
            {
                this.initAxisVisibility(this.axisX, component);
                this.initAxisVisibility(this.axisY, component);
                this.initAxisVisibility(this.axisX2, component);
                this.initAxisVisibility(this.axisY2, component);
                this.initAxisVisibility(this.axisZ, component);
                this.initAxisVisibility(this.axisZ2, component);
            }

            // All six axes are flagged as base chart axes. The property setters set this flag
            // again on any replacement axis.
            this.axisX.BaseChartAxis = this.axisY.BaseChartAxis = this.axisZ.BaseChartAxis = this.axisX2.BaseChartAxis = this.axisY2.BaseChartAxis = this.axisZ2.BaseChartAxis = true;

            // there are certain defaults specific to the various axes

            // - X
            this.X.Labels.SetNoUpdate(true);
            this.X.Labels.Orientation = TextOrientation.VerticalLeftFacing;
            // Series labels have their own NoUpdate flag. It is raised inside the Labels block and
            // released before the outer one, in reverse order.
            this.X.Labels.SeriesLabels.SetNoUpdate(true);
            this.X.Labels.SeriesLabels.Orientation = TextOrientation.Horizontal;
            this.X.Labels.SeriesLabels.Format = AxisSeriesLabelFormat.SeriesLabel;
            this.X.Labels.SeriesLabels.SetNoUpdate(false);
            this.X.Labels.SetNoUpdate(false);
			// - Y
            this.Y.Labels.SetNoUpdate(true);
            this.Y.Labels.LabelStyle.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.Y.Labels.Orientation = TextOrientation.Horizontal;
            this.Y.Labels.SeriesLabels.SetNoUpdate(true);
            this.Y.Labels.SeriesLabels.Orientation = TextOrientation.VerticalLeftFacing;
            this.Y.Labels.SeriesLabels.Format = AxisSeriesLabelFormat.SeriesLabel;
            this.Y.Labels.SeriesLabels.SetNoUpdate(false);
            this.Y.Labels.SetNoUpdate(false);
			// - X2
			this.X2.Labels.SetNoUpdate(true);
			// Secondary axis labels start with the same visibility as their axis. That visibility
			// is the chart-type default when a component was supplied.
			this.X2.Labels.Visible = this.X2.Visible;
            this.X2.Labels.Orientation = TextOrientation.VerticalLeftFacing;
            this.X2.Labels.SeriesLabels.SetNoUpdate(true);
            this.X2.Labels.SeriesLabels.Orientation = TextOrientation.Horizontal;
            this.X2.Labels.SeriesLabels.Format = AxisSeriesLabelFormat.SeriesLabel;
            this.X2.Labels.SeriesLabels.SetNoUpdate(false);
			// X2 labels align Far, like Y; Y2 labels align Near.
			this.X2.Labels.LabelStyle.HorizontalAlign = StringAlignment.Far;
			this.X2.Labels.SetNoUpdate(false);
			// - Y2
			this.Y2.Labels.SetNoUpdate(true);
			this.Y2.Labels.Visible = this.Y2.Visible;
			this.Y2.Labels.LabelStyle.HorizontalAlign = StringAlignment.Near;
            this.Y2.Labels.Orientation = TextOrientation.Horizontal;
            this.Y2.Labels.SeriesLabels.SetNoUpdate(true);
            this.Y2.Labels.SeriesLabels.Orientation = TextOrientation.VerticalLeftFacing;
                  this.Y2.Labels.SeriesLabels.Format = AxisSeriesLabelFormat.SeriesLabel;
            this.Y2.Labels.SeriesLabels.SetNoUpdate(false);
			this.Y2.Labels.SetNoUpdate(false);
			// - Z2
			this.Z2.Labels.SetNoUpdate(true);
			this.Z2.Labels.Visible = this.Z2.Visible;
			this.Z2.Labels.SetNoUpdate(false);
		}

		/// <summary>
		/// Handles ChartTypeChanged by appropriately enabling or disabling
		/// components and setting default formats based on whether
		/// the chart is two- or three-dimensional.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void handleChartTypeChanged(object sender, System.EventArgs e)
		{
			// The sender must be an IChartComponent. Any other sender makes the cast null and the
			// ChartType read throws.
			ChartType getCT = (sender as IChartComponent).ChartType;
			// Every chart-type change overwrites visibility, orientation and alignment on all six
			// axes, so values set earlier by the user for these settings are replaced.
			this.axisX.Visible = this.cafs.IsVisible( getCT, AxisNumber.X_Axis );
			this.axisY.Visible = this.cafs.IsVisible( getCT, AxisNumber.Y_Axis );
			this.axisZ.Visible = this.cafs.IsVisible( getCT, AxisNumber.Z_Axis );
			this.axisX2.Visible = this.cafs.IsVisible( getCT, AxisNumber.X2_Axis );
			this.axisY2.Visible = this.cafs.IsVisible( getCT, AxisNumber.Y2_Axis );
			this.axisZ2.Visible = this.cafs.IsVisible( getCT, AxisNumber.Z2_Axis );
			// Only the secondary axes tie label visibility to axis visibility. Primary axis labels
			// keep their own Visible value.
			this.axisX2.Labels.Visible= this.axisX2.Visible;
			this.axisY2.Labels.Visible= this.axisY2.Visible;
			this.axisZ2.Labels.Visible= this.axisZ2.Visible;
			// set label orientations
			this.axisX.Labels.Orientation = this.cafs.LabelOrientation( getCT, AxisNumber.X_Axis );
			// Group (series) label orientation comes from a static lookup, while plain label
			// orientation goes through the cafs instance.
			this.axisX.Labels.SeriesLabels.Orientation = ChartAxisFormatSource.GroupLabelOrientation( getCT, AxisNumber.X_Axis );
			this.axisY.Labels.Orientation = this.cafs.LabelOrientation( getCT, AxisNumber.Y_Axis );
			this.axisY.Labels.SeriesLabels.Orientation = ChartAxisFormatSource.GroupLabelOrientation( getCT, AxisNumber.Y_Axis );
			this.axisZ.Labels.Orientation = this.cafs.LabelOrientation( getCT, AxisNumber.Z_Axis );
			this.axisZ.Labels.SeriesLabels.Orientation = ChartAxisFormatSource.GroupLabelOrientation( getCT, AxisNumber.Z_Axis );
			this.axisX2.Labels.Orientation = this.cafs.LabelOrientation( getCT, AxisNumber.X2_Axis );
			this.axisX2.Labels.SeriesLabels.Orientation = ChartAxisFormatSource.GroupLabelOrientation( getCT, AxisNumber.X2_Axis );
			this.axisY2.Labels.Orientation = this.cafs.LabelOrientation( getCT, AxisNumber.Y2_Axis);
			this.axisY2.Labels.SeriesLabels.Orientation = ChartAxisFormatSource.GroupLabelOrientation( getCT, AxisNumber.Y2_Axis);
			this.axisZ2.Labels.Orientation = this.cafs.LabelOrientation( getCT, AxisNumber.Z2_Axis );
			this.axisZ2.Labels.SeriesLabels.Orientation = ChartAxisFormatSource.GroupLabelOrientation( getCT, AxisNumber.Z2_Axis );
			// set label horizontal alignment
			this.axisX.Labels.SeriesLabels.HorizontalAlign = this.cafs.SeriesLabelHorizontalAlign( getCT, AxisNumber.X_Axis );
            this.axisX.Labels.HorizontalAlign = this.cafs.HorizontalAlign( getCT, AxisNumber.X_Axis );
			this.axisY.Labels.SeriesLabels.HorizontalAlign = this.cafs.SeriesLabelHorizontalAlign( getCT, AxisNumber.Y_Axis );
			this.axisY.Labels.HorizontalAlign = this.cafs.HorizontalAlign( getCT, AxisNumber.Y_Axis );
			this.axisZ.Labels.SeriesLabels.HorizontalAlign = this.cafs.SeriesLabelHorizontalAlign( getCT, AxisNumber.Z_Axis );
			this.axisZ.Labels.HorizontalAlign = this.cafs.HorizontalAlign( getCT, AxisNumber.Z_Axis );
			this.axisX2.Labels.SeriesLabels.HorizontalAlign = this.cafs.SeriesLabelHorizontalAlign( getCT, AxisNumber.X2_Axis );
			this.axisX2.Labels.HorizontalAlign = this.cafs.HorizontalAlign( getCT, AxisNumber.X2_Axis );
			this.axisY2.Labels.SeriesLabels.HorizontalAlign = this.cafs.SeriesLabelHorizontalAlign( getCT, AxisNumber.Y2_Axis );
			this.axisY2.Labels.HorizontalAlign = this.cafs.HorizontalAlign( getCT, AxisNumber.Y2_Axis );
			this.axisZ2.Labels.SeriesLabels.HorizontalAlign = this.cafs.SeriesLabelHorizontalAlign( getCT, AxisNumber.Z2_Axis );
			this.axisZ2.Labels.HorizontalAlign = this.cafs.HorizontalAlign( getCT, AxisNumber.Z2_Axis );
			// set series-label formatting
			this.axisX.Labels.SeriesLabels.Format = ChartAxisFormatSource.SeriesLabelFormat( getCT, AxisNumber.X_Axis );
			this.axisY.Labels.SeriesLabels.Format = ChartAxisFormatSource.SeriesLabelFormat( getCT, AxisNumber.Y_Axis );
			this.axisX2.Labels.SeriesLabels.Format = ChartAxisFormatSource.SecondarySeriesLabelFormat( getCT, AxisNumber.X_Axis );
			this.axisY2.Labels.SeriesLabels.Format = ChartAxisFormatSource.SecondarySeriesLabelFormat( getCT, AxisNumber.Y_Axis );
		}

		/// <summary>
		/// Sets the given axis's visiblity to the default visiblity for that chart type.
		/// </summary>
		/// <param name="axis">axis whose visibility should be changed</param>
		/// <param name="component">the chart component</param>
		private void initAxisVisibility( AxisAppearance axis, IChartComponent component )
		{
			if ( null != component )
			{
				// The caller's NoUpdate state is saved and restored rather than cleared, so a
				// suppression already in effect outside this call stays in force.
				bool getNoUpdate = axis.GetNoUpdate();
				axis.SetNoUpdate( true );
				axis.Visible = this.cafs.IsVisible( component.ChartType, axis.axisNumber );
				axis.SetNoUpdate( getNoUpdate );
			}
		}

		#region ToString
		/// <summary>
		/// Returns a string representation of this object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			// The display text is a localized resource, not built from property values.
			return SR.GetString("SR_57");
		}
		#endregion ToString

		#endregion Methods

		#region Properties

		#region Public Properties

		/// <summary>
		/// Serialized BackColor property.
		/// </summary>
		[DefaultValue(typeof(System.Drawing.Color), "Cornsilk"), LocalizedDescription("SR_186"), NotifyParentProperty(true)]
		public System.Drawing.Color BackColor
		{
			get
			{
                // PE may be set to null through its setter. It is rebuilt from the default on
                // first access here.
                if ( null == this.PE ) { this.PE = DEFAULT_PE.Clone();}
				// Alpha comes from FillOpacity and RGB from Fill. For example, FillOpacity 128
				// with Fill red gives ARGB(128, 255, 0, 0). FromArgb throws if FillOpacity falls
				// outside 0 to 255.
				return System.Drawing.Color.FromArgb(((int)this.PE.FillOpacity),this.PE.Fill);
			}
			set
			{
                if ( null == this.PE ) { this.PE = DEFAULT_PE.Clone();}
                this.PE.Fill = value;
				// Storing the alpha in FillOpacity lets the getter return the same color,
				// transparency included.
				this.PE.FillOpacity = value.A ;
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Determines whether the BackColor property should be persisted.
		/// </summary>
		/// <returns>False.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeBackColor()
		{
            // BackColor is never persisted on its own. Its data lives in PE, which
            // ShouldSerializePE covers.
            return false;
		}

		/// <summary>
		/// Resets the BackColor property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetBackColor()
		{
			// Goes through the setter, so the fill and opacity are both reset and an update is
			// raised.
			this.BackColor = DefaultConstants.D_Grid3DXYPlaneColor;
		}

		/// <summary>
		/// Ultrachart Axis X Component.
		/// </summary>
		[LocalizedDescription("SR_58")]
		[NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public AxisAppearance X
		{
			get
			{
				return this.axisX;
			}
			set
			{
				// A null assignment installs a fresh axis with chart-type visibility. The label
				// defaults from initialize are not reapplied to it.
				if ( null == value )
				{
					this.axisX = new AxisAppearance( this.component, AxisNumber.X_Axis );
					this.initAxisVisibility( this.axisX, this.component );
					value = this.axisX;
				}
				else
				{
					this.axisX = value;
					// An assigned axis is renumbered and re-owned to fit this slot. Assigning one
					// object to two slots leaves it numbered for the slot that was assigned last.
					this.axisX.SetAxisNumber( AxisNumber.X_Axis );
					this.axisX.SetComponent( this.component );
				}
                // Runs for both branches, because value is redirected to the new axis when null
                // was passed.
                value.BaseChartAxis = true;
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Determines whether the X property should be persisted.
		/// </summary>
		/// <returns>True if the X should be persisted.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeX()
		{
			return this.axisX.ShouldSerialize();
		}

		/// <summary>
		/// Resets the X property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetX()
		{
			// Resets the existing axis in place instead of replacing it, so the same object stays
			// referenced.
			this.X.Reset();
		}

		/// <summary>
		/// Ultrachart Axis Y Component.
		/// </summary>
		[LocalizedDescription("SR_59")]
		[NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public AxisAppearance Y
		{
			get
			{
				return this.axisY;
			}
			set
			{
				// Same replacement rules as X: null gives a fresh Y axis with chart-type
				// visibility, and a supplied axis is renumbered to Y.
				if ( null == value )
				{
					this.axisY = new AxisAppearance( this.component, AxisNumber.Y_Axis );
					this.initAxisVisibility( this.axisY, this.component );
					value = this.axisY;
				}
				else
				{
					this.axisY = value;
					this.axisY.SetAxisNumber( AxisNumber.Y_Axis );
					this.axisY.SetComponent( this.component );
				}
                value.BaseChartAxis = true;
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Determines whether the Y property should be persisted.
		/// </summary>
		/// <returns>True if the Y should be persisted.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeY()
		{
			return this.axisY.ShouldSerialize();
		}

		/// <summary>
		/// Resets the Y property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetY()
		{
			this.Y.Reset();
		}

		/// <summary>
		/// Ultrachart Axis Y2 Component.
		/// </summary>
		[LocalizedDescription("SR_59")]
		[NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public AxisAppearance Y2
		{
			get
			{
				return this.axisY2;
			}
			set
			{
				// Same replacement rules as X. A fresh Y2 axis does not get the Near alignment or
				// the label visibility set in initialize.
				if ( null == value )
				{
					this.axisY2 = new AxisAppearance( this.component, AxisNumber.Y2_Axis );
					this.initAxisVisibility( this.axisY2, this.component );
					value = this.axisY2;
				}
				else
				{
					this.axisY2 = value;
					this.axisY2.SetAxisNumber( AxisNumber.Y2_Axis );
					this.axisY2.SetComponent( this.component );
				}
                value.BaseChartAxis = true;
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Determines whether the Y2 property should be persisted.
		/// </summary>
		/// <returns>True if the Y2 should be persisted.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeY2()
		{
			return this.axisY2.ShouldSerialize();
		}

		/// <summary>
		/// Resets the Y2 property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetY2()
		{
			this.Y2.Reset();
		}

		/// <summary>
		/// Ultrachart Axis X2 Component.
		/// </summary>
		[LocalizedDescription("SR_58")]
		[NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public AxisAppearance X2
		{
			get
			{
				return this.axisX2;
			}
			set
			{
				// Same replacement rules as X. A fresh X2 axis does not get the Far alignment or
				// the label visibility set in initialize.
				if ( null == value )
				{
					this.axisX2 = new AxisAppearance( this.component, AxisNumber.X2_Axis );
					this.initAxisVisibility( this.axisX2, this.component );
					value = this.axisX2;
				}
				else
				{
					this.axisX2 = value;
					this.axisX2.SetAxisNumber( AxisNumber.X2_Axis );
					this.axisX2.SetComponent( this.component );
				}
                value.BaseChartAxis = true;
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Determines whether the X2 property should be persisted.
		/// </summary>
		/// <returns>True if the X2 should be persisted.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeX2()
		{
			return this.axisX2.ShouldSerialize();
		}

		/// <summary>
		/// Resets the X2 property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetX2()
		{
			this.X2.Reset();
		}

		/// <summary>
		/// Ultrachart Axis Z Component.
		/// </summary>
		[LocalizedDescription("SR_60")]
		[NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public AxisAppearance Z
		{
			get
			{
				return this.axisZ;
			}
			set
			{
				// Same replacement rules as X, applied to the Z slot.
				if ( null == value )
				{
					this.axisZ = new AxisAppearance( this.component, AxisNumber.Z_Axis );
					this.initAxisVisibility( this.axisZ, this.component );
					value = this.axisZ;
				}
				else
				{
					this.axisZ = value;
					this.axisZ.SetAxisNumber( AxisNumber.Z_Axis );
					this.axisZ.SetComponent( this.component );
				}
                value.BaseChartAxis = true;
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Determines whether the Z property should be persisted.
		/// </summary>
		/// <returns>True if the Z should be persisted.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeZ()
		{
			return this.axisZ.ShouldSerialize();
		}

		/// <summary>
		/// Resets the Z property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetZ()
		{
			this.Z.Reset();
		}

		/// <summary>
		/// Ultrachart Axis Z2 Component.
		/// </summary>
		[LocalizedDescription("SR_60")]
		[NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public AxisAppearance Z2
		{
			get
			{
				return this.axisZ2;
			}
			set
			{
				// Same replacement rules as X. A fresh Z2 axis does not get the label visibility
				// set in initialize.
				if ( null == value )
				{
					value = this.axisZ2 = new AxisAppearance( this.component, AxisNumber.Z2_Axis );
					this.initAxisVisibility( this.axisZ2, this.component );
					value = this.axisZ2;
				}
				else
				{
					this.axisZ2 = value;
					this.axisZ2.SetAxisNumber( AxisNumber.Z2_Axis );
					this.axisZ2.SetComponent( this.component );
				}
                value.BaseChartAxis = true;
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Determines whether the Z2 property should be persisted.
		/// </summary>
		/// <returns>True if the Z2 should be persisted.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeZ2()
		{
			return this.axisZ2.ShouldSerialize();
		}

		/// <summary>
		/// Resets the Z2 property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetZ2()
		{
			this.Z2.Reset();
		}
        #endregion Public Properties

        #endregion Properties

        #region Overrides
        /// <summary>
        /// Determines if any properties on this object, should be serialized.
        /// </summary>
        /// <returns>Boolean Value</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override bool ShouldSerialize()
        {
            // True as soon as any part differs from its default. The remaining checks are skipped.
            return ShouldSerializePE() || ShouldSerializeX() || ShouldSerializeY() || ShouldSerializeZ() || ShouldSerializeX2() || ShouldSerializeY2() || ShouldSerializeZ2();
        }

        /// <summary>
        /// Resets all of the properties on this object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void Reset()
        {
            // PE is reset first, then each axis in place. None of these steps re-run the
            // chart-type defaults, so visibility comes from each axis's own Reset.
            this.ResetPE();
            this.ResetX();
            this.ResetX2();
            this.ResetY();
            this.ResetY2();
            this.ResetZ();
            this.ResetZ2();
        }
        #endregion Overrides
    }
	#endregion ChartGridAppearance class
}
