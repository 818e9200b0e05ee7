namespace Infragistics.UltraChart.Resources.Appearance
{
	using System;
	using System.Collections.Generic;
	using Infragistics.UltraChart.Data.Series;

	/// <summary>
	/// A value with a label.
	/// </summary>
	public class NumericDataPoint
	{
		public double Value { get; set; }
		public string Label { get; set; }
		public bool Empty { get; set; }
		/// <summary>
		/// True for a point made by data binding rather than added by hand.
		/// </summary>
		public bool DataBound { get; set; }

		public NumericDataPoint Clone()
		{
			return (NumericDataPoint)this.MemberwiseClone();
		}
	}

	/// <summary>
	/// A value at a point in time, with a label.
	/// </summary>
	public class NumericTimeDataPoint
	{
		public double NumericValue { get; set; }
		public DateTime TimeValue { get; set; }
		public string Label { get; set; }
		public bool Empty { get; set; }
		public bool DataBound { get; set; }

		public NumericTimeDataPoint Clone()
		{
			return (NumericTimeDataPoint)this.MemberwiseClone();
		}
	}

	/// <summary>
	/// The points of a NumericSeries.
	/// </summary>
	public class NumericDataPointCollection : List<NumericDataPoint>, IProvideDataPoints
	{
		private IChartComponent chartComponent;

		public NumericDataPointCollection( IChartComponent chartComponent )
		{
			this.chartComponent = chartComponent;
		}

		public void RemoveDataBoundPoints()
		{
			this.RemoveAll( point => point.DataBound );
		}
	}

	/// <summary>
	/// The points of a NumericTimeSeries.
	/// </summary>
	public class NumericTimeDataPointCollection : List<NumericTimeDataPoint>, IProvideDataPoints
	{
		private IChartComponent chartComponent;

		public NumericTimeDataPointCollection( IChartComponent chartComponent )
		{
			this.chartComponent = chartComponent;
		}

		public void RemoveDataBoundPoints()
		{
			this.RemoveAll( point => point.DataBound );
		}
	}
}
