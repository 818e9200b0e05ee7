/*
 * Fills a table whose Sales column holds text, including a null and a non-numeric entry. It binds
 * a NumericSeries to that table twice and a NumericTimeSeries once, then prints the points each
 * one produces. It then builds a grid appearance over a local Chart. After each step it prints the
 * axis visibility, label settings, BackColor, ShouldSerialize and the chart's redraw count: on
 * creation, after a colour change, after a switch to a 3-D chart type and after Reset.
 */
using System;
using System.Data;
using System.Drawing;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

// Binds a table to the two series kinds, then follows a grid appearance through a colour and a chart type change.
class Program
{
	static void Main()
	{
		var table = new DataTable();
		table.Columns.Add("When", typeof(DateTime));
		// Sales is typed string, so the rows give numeric text, a null cell and "n/a" for the
		// series to convert.
		table.Columns.Add("Sales", typeof(string));
		table.Columns.Add("Month", typeof(string));
		table.Rows.Add(new DateTime(2024, 1, 31), "12", "Jan");
		table.Rows.Add(new DateTime(2024, 2, 29), null, "Feb");
		table.Rows.Add(new DateTime(2024, 3, 31), "n/a", "Mar");
		table.Rows.Add(new DateTime(2024, 4, 30), "40", "Apr");

		var series = new NumericSeries();
		series.DataBind(table, "Sales", "Month");
		// The parameterless DataBind first removes the points that came from binding, so this
		// count shows whether the second bind repeats them.
		series.DataBind();
		Console.WriteLine("NumericSeries, bound twice: {0} points", series.Points.Count);
		foreach (NumericDataPoint p in series.Points)
			Console.WriteLine("  {0,-4} value={1,-3} empty={2}", p.Label, p.Value, p.Empty);

		var timeSeries = new NumericTimeSeries();
		timeSeries.DataBind(table, "When", "Sales", "Month");
		Console.WriteLine("NumericTimeSeries: {0} points", timeSeries.Points.Count);
		foreach (NumericTimeDataPoint p in timeSeries.Points)
			Console.WriteLine("  {0,-4} {1:yyyy-MM-dd} value={2,-3} empty={3}", p.Label, p.TimeValue, p.NumericValue, p.Empty);

		var chart = new Chart { ChartType = ChartType.ColumnChart };
		var grid = new ChartGridAppearance(chart);
		Show("new grid on a 2-D chart", grid, chart);
		// Alpha 128 out of 255 makes the red about half opaque.
		grid.BackColor = Color.FromArgb(128, Color.Red);
		Show("BackColor set to half-transparent red", grid, chart);
		chart.ChartType = ChartType.ColumnChart3D;
		Show("chart type changed to 3-D", grid, chart);
		grid.Reset();
		Show("after Reset", grid, chart);
	}

	static void Show(string step, ChartGridAppearance grid, Chart chart)
	{
		Console.WriteLine("{0}, {1}:", grid, step);
		Console.WriteLine("  visible X={0} Y={1} Z={2} X2={3} Y2={4} Z2={5}", grid.X.Visible, grid.Y.Visible, grid.Z.Visible, grid.X2.Visible, grid.Y2.Visible, grid.Z2.Visible);
		Console.WriteLine("  X labels {0}, Y labels align {1}", grid.X.Labels.Orientation, grid.Y.Labels.HorizontalAlign);
		Console.WriteLine("  BackColor {0}, ShouldSerialize {1}, redraws so far {2}", grid.BackColor, grid.ShouldSerialize(), chart.Redraws);
	}
}

// The caller's chart: raises ChartTypeChanged and counts redraws.
class Chart : IChartComponent
{
	private ChartType chartType;
	public event EventHandler ChartTypeChanged;
	/// <summary>
	/// Counts Invalidate calls, so each print shows how many redraws the appearance has asked for
	/// so far.
	/// </summary>
	public int Redraws;

	public ChartType ChartType
	{
		get { return chartType; }
		// Raises the event on every set, even to the same value, with this chart as sender; ?.
		// skips the call when nothing is subscribed.
		set { chartType = value; ChartTypeChanged?.Invoke(this, EventArgs.Empty); }
	}

	public void Subscribe(string eventSpec, EventHandler handler)
	{
		// The first character picks the action: '+' adds and anything else removes. The rest is an
		// event name looked up by reflection, so "+ChartTypeChanged" adds the handler. An unknown
		// name leaves e null, and an empty spec makes Substring throw.
		var e = GetType().GetEvent(eventSpec.Substring(1));
		if (eventSpec[0] == '+') e.AddEventHandler(this, handler); else e.RemoveEventHandler(this, handler);
	}

	public void Invalidate(bool layoutChanged)
	{
		// layoutChanged is ignored; only the count changes.
		Redraws++;
	}
}
