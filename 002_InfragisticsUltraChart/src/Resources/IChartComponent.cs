namespace Infragistics.UltraChart.Resources
{
	using System;
	using Infragistics.UltraChart.Shared.Styles;

	/// <summary>
	/// The chart that owns appearance objects. It is handed in by the library's caller.
	/// </summary>
	public interface IChartComponent
	{
		/// <summary>
		/// The current chart type.
		/// </summary>
		ChartType ChartType { get; }

		/// <summary>
		/// "+Name" adds handler to the event Name, "-Name" removes it. The event is raised with the
		/// component as sender.
		/// </summary>
		void Subscribe( string eventSpec, EventHandler handler );

		/// <summary>
		/// Redraws the chart, laying it out again first when layoutChanged is true.
		/// </summary>
		void Invalidate( bool layoutChanged );
	}
}
