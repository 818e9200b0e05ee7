namespace Infragistics.UltraChart.Resources.Appearance
{
	using System;
	using System.Data;
	using System.Windows.Forms;
	using Infragistics.UltraChart.Data.Series;
	using Infragistics.UltraChart.Core.Util;
	using Infragistics.UltraChart.Core.Primitives;
	using Infragistics.UltraChart.Resources;

	using Infragistics.Win.UltraWinChart;
	using System.ComponentModel;
	
	/// <summary>
	/// Represents a NumericTimeSeries series.
	/// </summary>
	public class NumericTimeSeries : SeriesBase
	{
		#region Private Variables

		/// <summary>
		/// Created once by the constructor and filled by InitializeData.
		/// </summary>
		private NumericTimeDataPointCollection	_Points;		
		/// <summary>
		/// Shared by reference with clones produced by Clone.
		/// </summary>
		private NumericTimeSeriesDataAppearance	_Data;

		#endregion

		#region SeriesDataAppearance Internal

		/// <summary>
		/// Called to retrieve a reference to the series data appearance member variable that is appropriate for the series type of the instance.
		/// </summary>
		protected override SeriesDataAppearance GetDataAppearance()
		{
			// Returns the current Data reference, which may be null if it was replaced.
			return this.Data;
		}

		#endregion // SeriesDataAppearance Internal 
	
		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public NumericTimeSeries() : this( null ) { }


		/// <summary>
		/// Added to enable component oriented programming.
		/// </summary>
		/// <param name="chartComponent">Component owner.</param>
		public NumericTimeSeries( IChartComponent chartComponent ) : base( chartComponent )
		{
			// Both members are tied to the same owner component.
			this._Points = new NumericTimeDataPointCollection(chartComponent);
			this.Data = new NumericTimeSeriesDataAppearance( chartComponent );
			
		}


		#endregion // Constructors

		#region Points

		/// <summary>
		/// Gets the NumericTimeDataPoint collection.
		/// </summary>
		[ LocalizedDescription("SR_20053_34"), DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content), PersistenceMode( Infragistics.Win.UltraWinChart.PersistenceMode.InnerProperty) ]
		public NumericTimeDataPointCollection				Points
		{
			get
			{
				return this._Points;
			}
		}

		/// <summary>
		/// Returns a reference to <see cref="Infragistics.UltraChart.Data.Series.IProvideDataPoints"/> instance.
		/// </summary>
		public override IProvideDataPoints ProvidePoints( )
		{
			// The live collection is returned, not a snapshot.
			return this.Points;
		}

		#endregion // Points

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
		public NumericTimeSeries Clone( )
		{
			// Constructor-made Data is discarded below in favour of the shared one.
			NumericTimeSeries copy  = new NumericTimeSeries( this.ChartComponent );
			
			// The appearance object is shared, not copied, so column changes on either series
			// affect both.
			copy.Data = this.Data;
			copy.Key = this.Key;
			copy.Label = this.Label;
			copy.Visible = this.Visible;
			copy.SetPEs( this.PEs.Clone() );

			foreach (NumericTimeDataPoint point in this.Points)
			{
				// Points are deep-copied one by one.
				copy.Points.Add( point.Clone() );
			}

			return copy;
		}

		#endregion // OnClone
		
		#region Data

		/// <summary>
		/// Gets/sets the NumericTimeSeriesDataAppearance member.
		/// </summary>
		[ DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content), PersistenceMode(Infragistics.Win.UltraWinChart.PersistenceMode.InnerProperty), Browsable(false) ]
		public NumericTimeSeriesDataAppearance	Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				// No null check; the DataBind overloads dereference Data.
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

			// TimeValueColumn is not checked here, so a null time column throws inside the loop.
			if (this.Data != null && this.Data.DataSource != null &&
				this.Data.ValueColumn != null && this.Data.DataSource is DataTable)
			{
				DataTable dataTable = (DataTable)this.Data.DataSource;
				// Evaluated once per table: a LabelColumn the table lacks gives empty labels
				// instead of an exception.
				bool hasLabels = ( this.Data.LabelColumn != null ) && dataTable.Columns.Contains( this.Data.LabelColumn );

				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					// Deleted rows cannot have their values read, so they are skipped.
					if ( System.Data.DataRowState.Deleted == dataTable.Rows[i].RowState )
						continue;

					NumericTimeDataPoint	dataPoint = new NumericTimeDataPoint();

					object numericValue	= dataTable.Rows[i][this.Data.ValueColumn];
					string label;

					if ( hasLabels )
					{
						label	= dataTable.Rows[i][this.Data.LabelColumn].ToString();
					}
					else
					{
						label = "";
					}

					// Null, DBNull or a null SqlTypes value marks the point empty; its numeric
					// value still ends up 0.
					dataPoint.Empty = numericValue is DBNull
						|| numericValue == null
						|| ((numericValue is System.Data.SqlTypes.INullable)
							&&
							((System.Data.SqlTypes.INullable)numericValue).IsNull);
					dataPoint.Label = label;

					double doubleValue = 0;
					// Culture-dependent parse; text that fails to parse becomes 0 without the
					// point being marked empty.
					double.TryParse( numericValue.ToString( ), System.Globalization.NumberStyles.Any, null, out doubleValue );

					dataPoint.NumericValue	= doubleValue;
					// The time conversion is left to DateTimeFromObject, and a missing time column
					// throws when the row is indexed.
					dataPoint.TimeValue		= Infragistics.UltraChart.Data.Util.DateTimeFromObject( dataTable.Rows[i][ this.Data.TimeValueColumn ] );
					dataPoint.DataBound		= true;

					this.Points.Add(dataPoint);
				}
			}
		}

		#endregion // InitializeData
		#endregion // ISeries Implementation
	
		#region DataBind

		/// <summary>
		/// Called to bind a DataTable to the series.
		/// </summary>

		public void DataBind(DataTable dataTable, string timeValueColumn,  string valueColumn, string labelColumn )
		{
			this.Data.DataSource		= dataTable;
			this.Data.TimeValueColumn	= timeValueColumn;
			this.Data.ValueColumn		= valueColumn;
			this.Data.LabelColumn		= labelColumn;

			this.DataBind();
		}


		/// <summary>
		/// Called to bind a DataTable to the series.
		/// </summary>
		public void DataBind(DataTable dataTable,string timeValueColumn,  string valueColumn)
		{
			this.Data.DataSource		= dataTable;
			this.Data.TimeValueColumn	= timeValueColumn;
			this.Data.ValueColumn		= valueColumn;

			this.DataBind();
		}

		/// <summary>
		/// Called to bind a DataSet to the series.
		/// </summary>
		public void DataBind(DataSet dataSet, int tableIndex, string timeValueColumn,  string valueColumn, string labelColumn )
		{
			// Unlike NumericSeries, a null dataSet throws NullReferenceException here, not
			// ArgumentNullException.
			this.Data.DataSource		= dataSet.Tables[tableIndex];
			this.Data.TimeValueColumn	= timeValueColumn;
			this.Data.ValueColumn		= valueColumn;
			this.Data.LabelColumn		= labelColumn;

			this.DataBind();
		}


		/// <summary>
		/// Called to bind a DataSet to the series.
		/// </summary>
		public void DataBind(DataSet dataSet, int tableIndex, string timeValueColumn,  string valueColumn)
		{
			// No null check on dataSet; LabelColumn keeps any earlier value.
			this.Data.DataSource		= dataSet.Tables[tableIndex];
			this.Data.TimeValueColumn	= timeValueColumn;
			this.Data.ValueColumn		= valueColumn;

			this.DataBind();
		}

		#endregion // DataBind
	}
}
