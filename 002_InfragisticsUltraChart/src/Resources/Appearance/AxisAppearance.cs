namespace Infragistics.UltraChart.Resources.Appearance
{
	using System.Drawing;
	using Infragistics.UltraChart.Shared.Styles;

	/// <summary>
	/// The axis slots of a chart.
	/// </summary>
	public enum AxisNumber
	{
		X_Axis,
		Y_Axis,
		X2_Axis,
		Y2_Axis,
		Z_Axis,
		Z2_Axis
	}

	/// <summary>
	/// What the series labels of an axis show.
	/// </summary>
	public enum AxisSeriesLabelFormat
	{
		SeriesLabel
	}

	/// <summary>
	/// Appearance of one axis.
	/// </summary>
	public class AxisAppearance : ChartTypeAppearance
	{
		internal AxisNumber axisNumber;
		private bool visible;
		private AxisLabelsAppearance labels;

		/// <summary>
		/// Creates the axis for a slot, visible if it is the primary X or Y axis.
		/// </summary>
		public AxisAppearance( IChartComponent component, AxisNumber axisNumber ) : base( component )
		{
			this.axisNumber = axisNumber;
			this.visible = this.DefaultVisible;
			this.labels = new AxisLabelsAppearance( component );
		}

		private bool DefaultVisible
		{
			get { return this.axisNumber == AxisNumber.X_Axis || this.axisNumber == AxisNumber.Y_Axis; }
		}

		/// <summary>
		/// True for the six axes of the main chart.
		/// </summary>
		public bool BaseChartAxis { get; set; }

		public bool Visible
		{
			get { return this.visible; }
			set { this.visible = value; this.UpdateAll( false, true ); }
		}

		public AxisLabelsAppearance Labels { get { return this.labels; } }

		public void SetAxisNumber( AxisNumber axisNumber )
		{
			this.axisNumber = axisNumber;
		}

		public override void SetComponent( IChartComponent component )
		{
			base.SetComponent( component );
			this.labels.SetComponent( component );
		}

		public override bool ShouldSerialize()
		{
			return this.visible != this.DefaultVisible;
		}

		/// <summary>
		/// Restores the default visibility of the axis slot.
		/// </summary>
		public void Reset()
		{
			this.Visible = this.DefaultVisible;
		}
	}

	/// <summary>
	/// The labels of an axis.
	/// </summary>
	public class AxisLabelsAppearance : ChartTypeAppearance
	{
		private bool visible = true;
		private TextOrientation orientation;
		private LabelStyle labelStyle = new LabelStyle();
		private AxisSeriesLabelsAppearance seriesLabels;

		public AxisLabelsAppearance( IChartComponent component ) : base( component )
		{
			this.seriesLabels = new AxisSeriesLabelsAppearance( component );
		}

		public bool Visible
		{
			get { return this.visible; }
			set { this.visible = value; this.UpdateAll( false, true ); }
		}

		public TextOrientation Orientation
		{
			get { return this.orientation; }
			set { this.orientation = value; this.UpdateAll( false, true ); }
		}

		/// <summary>
		/// The horizontal alignment of LabelStyle.
		/// </summary>
		public StringAlignment HorizontalAlign
		{
			get { return this.labelStyle.HorizontalAlign; }
			set { this.labelStyle.HorizontalAlign = value; this.UpdateAll( false, true ); }
		}

		public LabelStyle LabelStyle { get { return this.labelStyle; } }

		public AxisSeriesLabelsAppearance SeriesLabels { get { return this.seriesLabels; } }

		public override void SetComponent( IChartComponent component )
		{
			base.SetComponent( component );
			this.seriesLabels.SetComponent( component );
		}
	}

	/// <summary>
	/// The series (group) labels of an axis.
	/// </summary>
	public class AxisSeriesLabelsAppearance : ChartTypeAppearance
	{
		private TextOrientation orientation;
		private AxisSeriesLabelFormat format;
		private StringAlignment horizontalAlign;

		public AxisSeriesLabelsAppearance( IChartComponent component ) : base( component ) { }

		public TextOrientation Orientation
		{
			get { return this.orientation; }
			set { this.orientation = value; this.UpdateAll( false, true ); }
		}

		public AxisSeriesLabelFormat Format
		{
			get { return this.format; }
			set { this.format = value; this.UpdateAll( false, true ); }
		}

		public StringAlignment HorizontalAlign
		{
			get { return this.horizontalAlign; }
			set { this.horizontalAlign = value; this.UpdateAll( false, true ); }
		}
	}

	/// <summary>
	/// Text style of labels.
	/// </summary>
	public class LabelStyle
	{
		public StringAlignment HorizontalAlign { get; set; }
	}
}
