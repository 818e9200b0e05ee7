namespace Infragistics.UltraChart.Resources.Appearance
{
	using System;
	using System.Data;
	using System.Windows.Forms;
	using Infragistics.UltraChart.Data.Series;
	using Infragistics.UltraChart.Core.Util;
	using Infragistics.UltraChart.Core.Primitives;
	using Infragistics.UltraChart.Resources;
	using System.ComponentModel;
	using Infragistics.Win.UltraWinChart;

	/// <summary>
	/// Represents a NumericSeries series.
	/// </summary>
	public class NumericSeries : SeriesBase
	{
		#region Private Variables

		/// <summary>
		/// Created once in the constructor and exposed read-only; InitializeData appends to this
		/// same collection.
		/// </summary>
		private NumericDataPointCollection		_Points;		
		/// <summary>
		/// Replaceable through the Data setter; Clone shares this reference rather than copying it.
		/// </summary>
		private NumericSeriesDataAppearance	_Data;

		#endregion

		#region SeriesDataAppearance Internal

		/// <summary>
		/// Called to retrieve a reference to the series data appearance member variable that is appropriate for the series type of the instance.
		/// </summary>
		protected override SeriesDataAppearance GetDataAppearance()
		{
			// Lets the base class reach the series-specific appearance; may return null if Data
			// was set to null.
			return this.Data;
		}

		#endregion // SeriesDataAppearance Internal 
	
		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public NumericSeries() : this( null ) { }


		/// <summary>
		/// Added to enable component oriented programming.
		/// </summary>
		/// <param name="chartComponent">Component owner.</param>
		public NumericSeries( IChartComponent chartComponent ) : base( chartComponent )
		{
			// Both members get the same owner component so changes can be reported to it.
			this._Points = new NumericDataPointCollection(chartComponent);
			this.Data = new NumericSeriesDataAppearance( chartComponent );
			
		}


		#endregion // Constructors

		#region Points

		/// <summary>
		/// Gets the NumericDataPoint collection.
		/// </summary>
		[ DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content), LocalizedDescription("SR_20053_34") ]
		[ PersistenceMode(Infragistics.Win.UltraWinChart.PersistenceMode.InnerProperty) ]
		public NumericDataPointCollection				Points
		{
			get
			{
				return this._Points;
			}
		}

		/// <summary>
		/// Returns a reference to <see cref="Infragistics.UltraChart.Data.Series.IProvideDataPoints"/> instance.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public override IProvideDataPoints ProvidePoints( )
		{
			// The collection itself is returned, not a copy.
			return this.Points;
		}
		#endregion // Points

		#region Data

		/// <summary>
		/// Gets/sets the NumericSeriesDataAppearance member.
		/// </summary>
		[ DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content), PersistenceMode(Infragistics.Win.UltraWinChart.PersistenceMode.InnerProperty), Browsable(false), NotifyParentProperty(true) ]
		public NumericSeriesDataAppearance	Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				// No null check; InitializeData tolerates null, but the DataBind overloads would
				// throw NullReferenceException.
				this._Data = value;
			}
		}


		#endregion // Data

		#region ISeries Implementation

		#region InitializeData

		/// <summary>
		/// Called to initialize data.
		/// </summary>
		protected override void InitializeData()
		{
			base.InitializeData();

			// Data binding only happens for a DataTable source with a value column named; any
			// other source type leaves Points untouched here.
			if (this.Data != null && this.Data.DataSource != null &&
				this.Data.ValueColumn != null && this.Data.DataSource is DataTable)
			{
				DataTable dataTable = (DataTable)this.Data.DataSource;

				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
                    // Column values cannot be accessed for rows that are in deleted state.
                    // And deleted rows are ignored when binding to the UI as they are no
                    // longer part of the data.
                    //
                    if ( System.Data.DataRowState.Deleted == dataTable.Rows[i].RowState )
                        continue;

					NumericDataPoint dataPoint = new NumericDataPoint();

					// Throws if ValueColumn names a column the table lacks; only the label column
					// is optional.
					object value = dataTable.Rows[i][this.Data.ValueColumn];
					string label = "";

					if (this.Data.LabelColumn != null && dataTable.Columns.Contains(this.Data.LabelColumn))
					{
						// As in NumericTimeSeries, a LabelColumn absent from the table gives an
						// empty label.
						label = dataTable.Rows[i][this.Data.LabelColumn].ToString();
					}

					// A point is empty for DBNull, null, or a SqlTypes value whose IsNull is true,
					// such as a null SqlDouble.
					dataPoint.Empty = value is DBNull || value == null ||
						(value is System.Data.SqlTypes.INullable && ((System.Data.SqlTypes.INullable)value).IsNull);
					dataPoint.Label = label;

					double doubleValue = 0;
					// A value that does not parse leaves doubleValue at 0, so "abc" becomes 0 but
					// with Empty false. NumberStyles.Any with a null provider uses the current
					// culture, so "1,234.5" parses to 1234.5 under en-US.
					double.TryParse( value.ToString( ), System.Globalization.NumberStyles.Any, null, out doubleValue );

					dataPoint.Value = doubleValue;
					// Marks the point as produced by binding rather than added by hand.
					dataPoint.DataBound = true;

					// Points are appended, not replaced; any clearing of earlier bound points must
					// happen before this loop.
					this.Points.Add(dataPoint);
				}
			}
		}

		#endregion // InitializeData

		#region OnClone

		/// <summary>
		/// Called when the series is cloned.
		/// </summary>
		/// <returns>Cloned instance.</returns>
		protected override Infragistics.UltraChart.Data.Series.ISeries OnClone( )
		{
			return this.Clone();
		}


		/// <summary>
		/// Creates a copy of this series.
		/// </summary>
		public NumericSeries Clone( )
		{
			// The copy gets new Points and Data objects from its constructor, and Data is then
			// overwritten below.
			NumericSeries copy  = new NumericSeries( this.ChartComponent );
			
			// The data appearance is shared with the original, so changing copy.Data.ValueColumn
			// also changes this series.
			copy.Data = this.Data;
			copy.Key = this.Key;
			copy.Label = this.Label;
			copy.Visible = this.Visible;
			// Paint elements are cloned, so the copy's PEs can be edited independently.
			copy.SetPEs( this.PEs.Clone() );

			foreach (NumericDataPoint point in this.Points)
			{
				// Each point is cloned, so editing the copy's points leaves the original's alone.
				copy.Points.Add( point.Clone() );
			}

			return copy;
		}


		#endregion // OnClone

		#endregion // ISeries Implementation
	
		#region DataBind

		/// <summary>
		/// Called to bind a DataTable to the series.
		/// </summary>

		
		public void DataBind(DataTable dataTable, string valueColumn, string labelColumn)
		{
			// The column settings are stored first because DataBind() reads them back through
			// Data.
			this.Data.DataSource = dataTable;
			this.Data.ValueColumn = valueColumn;
			this.Data.LabelColumn = labelColumn;

			this.DataBind();
		}


		/// <summary>
		/// Called to bind a DataTable to the series.
		/// </summary>
		public void DataBind(DataTable dataTable, string valueColumn)
		{
			// LabelColumn keeps any value set earlier; it is not cleared here.
			this.Data.DataSource = dataTable;
			this.Data.ValueColumn = valueColumn;

			this.DataBind();
		}

		/// <summary>
		/// Called to bind a DataSet to the series.
		/// </summary>
		public void DataBind(DataSet dataSet, int tableIndex, string valueColumn, string labelColumn)
		{
			// Checks only the DataSet; a tableIndex out of range still throws from Tables.
			if (dataSet == null) { throw new ArgumentNullException("dataSet"); }

			this.Data.DataSource = dataSet.Tables[tableIndex];
			this.Data.ValueColumn = valueColumn;
			this.Data.LabelColumn = labelColumn;

			this.DataBind();
		}


		/// <summary>
		/// Called to bind a DataSet to the series.
		/// </summary>
		public void DataBind(DataSet dataSet, int tableIndex, string valueColumn)
		{
			if (dataSet == null) { throw new ArgumentNullException("dataSet"); }

			// LabelColumn is left as it was before this call.
			this.Data.DataSource = dataSet.Tables[tableIndex];
			this.Data.ValueColumn = valueColumn;

			this.DataBind();
		}


		#endregion // DataBind
	}
}
