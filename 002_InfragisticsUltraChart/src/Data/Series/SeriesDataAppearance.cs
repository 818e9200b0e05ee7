namespace Infragistics.UltraChart.Data.Series
{
	using Infragistics.UltraChart.Resources;

	/// <summary>
	/// A series.
	/// </summary>
	public interface ISeries { }

	/// <summary>
	/// The points of a series.
	/// </summary>
	public interface IProvideDataPoints
	{
		/// <summary>
		/// Removes the points that came from data binding and keeps those added by hand.
		/// </summary>
		void RemoveDataBoundPoints();
	}

	/// <summary>
	/// The data source and label column a series binds to; derived classes add the value columns.
	/// </summary>
	public class SeriesDataAppearance
	{
		/// <summary>
		/// Owner instance.
		/// </summary>
		private IChartComponent chartComponent;

		protected SeriesDataAppearance( IChartComponent chartComponent )
		{
			this.chartComponent = chartComponent;
		}

		/// <summary>
		/// The bound data; only a DataTable is read.
		/// </summary>
		public object DataSource { get; set; }

		/// <summary>
		/// The name of the column that gives the point labels.
		/// </summary>
		public string LabelColumn { get; set; }
	}
}
