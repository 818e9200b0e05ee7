namespace Infragistics.UltraChart.Data.Series
{
	using System;
	using System.Drawing.Design;
	using System.ComponentModel;
	using Infragistics.UltraChart.Shared.Events;

	using Infragistics.UltraChart.Core.Layout;
	using Infragistics.UltraChart.Shared.Util;
	using System.Windows.Forms;

	using Infragistics.UltraChart.Resources.Appearance;
	using Infragistics.UltraChart.Resources;


	using Infragistics.UltraChart.Core.Primitives;
    using Infragistics.Win.UltraWinChart;

	/// <summary>
	/// A NumericSeriesDataAppearance.  This is a stand alone class.
	/// </summary>
	public class NumericSeriesDataAppearance : SeriesDataAppearance
	{
		//Private Variables
		private string _ValueColumn;

		#region Methods

		/// <summary>
		/// Default constructor.
		/// </summary>
		public NumericSeriesDataAppearance() : this( null ) { }


		/// <summary>
		/// Added to support components whose properties should be updated when this class changes.
		/// </summary>
		/// <param name="chartComponent">Owner instance.</param>
		public NumericSeriesDataAppearance( IChartComponent chartComponent ) : base( chartComponent ) { }

		#endregion //Methods

		#region Data

		
		/// <summary>
		/// The name of the column in the connected data source that is bound to the Y axis (value).
		/// </summary>
		[ NotifyParentProperty( true ), Editor("Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Pelvalio.Win.UltraChart.v9.2.Design, Version=9.2.20092.2074, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",typeof(UITypeEditor)), DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible), PersistenceMode( Infragistics.Win.UltraWinChart.PersistenceMode.Attribute ) ]
		[DefaultValue(null)]
		public string ValueColumn
		{
			// Null by default, matching DefaultValue(null); InitializeData skips binding while it
			// is null.
			get
			{
				return this._ValueColumn;
			}
			set
			{
				// Accepted without checking that the column exists or is numeric.
				this._ValueColumn = value;
			}
		}
		#endregion // Data
	}
}
