namespace Infragistics.UltraChart.Resources.Appearance
{
	using Infragistics.UltraChart.Data.Series;
	using Infragistics.UltraChart.Shared.Styles;

	/// <summary>
	/// Base of the chart series.
	/// </summary>
	public abstract class SeriesBase : ISeries
	{
		private IChartComponent chartComponent;
		private PaintElementCollection pes = new PaintElementCollection();

		protected SeriesBase( IChartComponent chartComponent )
		{
			this.chartComponent = chartComponent;
		}

		public IChartComponent ChartComponent { get { return this.chartComponent; } }

		public string Key { get; set; }

		public string Label { get; set; }

		public bool Visible { get; set; } = true;

		/// <summary>
		/// The paint elements of the series.
		/// </summary>
		public PaintElementCollection PEs { get { return this.pes; } }

		protected void SetPEs( PaintElementCollection pes )
		{
			this.pes = pes;
		}

		protected abstract SeriesDataAppearance GetDataAppearance();

		public abstract IProvideDataPoints ProvidePoints();

		protected abstract ISeries OnClone();

		/// <summary>
		/// Drops the points of an earlier binding; derived series then read the data again.
		/// </summary>
		protected virtual void InitializeData()
		{
			this.ProvidePoints().RemoveDataBoundPoints();
		}

		/// <summary>
		/// Binds the series again to the data its appearance names.
		/// </summary>
		public void DataBind()
		{
			this.InitializeData();
		}
	}
}
