namespace Infragistics.UltraChart.Data.Series
{
	using System;
	using System.Drawing.Design;
	using System.ComponentModel;
    using System.Windows.Forms;
	using Infragistics.UltraChart.Shared.Events;

	using Infragistics.UltraChart.Core.Layout;
	using Infragistics.UltraChart.Shared.Util;

	using Infragistics.UltraChart.Resources.Appearance;
	using Infragistics.UltraChart.Resources;


	using Infragistics.UltraChart.Core.Primitives;
    using Infragistics.Win.UltraWinChart;

	/// <summary>
	/// A NumericTimeSeriesDataAppearance.  This is a stand alone class.
	/// </summary>
	public class NumericTimeSeriesDataAppearance : SeriesDataAppearance
	{

		//Private Variables
		private string _ValueColumn;
		/// <summary>
		/// Both column names start as null, and InitializeData binds nothing while ValueColumn is
		/// null.
		/// </summary>
		private string _TimeValueColumn;

		#region Methods

		/// <summary>
		/// Default constructor.
		/// </summary>
		public NumericTimeSeriesDataAppearance() : this( null ) { }

		/// <summary>
		/// Added to support components whose properties should be updated when this class changes.
		/// </summary>
		/// <param name="chartComponent">Owner instance.</param>
		public NumericTimeSeriesDataAppearance( IChartComponent chartComponent ) : base( chartComponent ) { }

		#endregion //Methods

		#region Properties

		#region ValueColumn

		/// <summary>
		/// The name of the column in the connected data source that is bound to the Y axis (value).
		/// </summary>
		[Editor("Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Pelvalio.Win.UltraChart.v9.2.Design, Version=9.2.20092.2074, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",typeof(UITypeEditor))]
		public string ValueColumn
		{
			get
			{
				return this._ValueColumn;
			}
			set
			{
				// Not validated; a missing column only fails when rows are read.
				this._ValueColumn = value;
			}
		}


		#endregion ValueColumn

		#region TimeValueColumn

		/// <summary>
		/// The name of the column in the connected data source that is bound to the X axis (TimeValue).
		/// </summary>
		[Editor("Infragistics.UltraChart.Resources.Editor.SeriesDateTimeDataColumnEditor, Pelvalio.Win.UltraChart.v9.2.Design, Version=9.2.20092.2074, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",typeof(UITypeEditor))]
		public string TimeValueColumn
		{
			get
			{
				return this._TimeValueColumn;
			}
			set
			{
				// Picked in the designer through the date/time column editor, though the setter
				// accepts any string.
				this._TimeValueColumn = value;
			}
		}
		#endregion TimeValueColumn

		#endregion //Properties	
	}
}
