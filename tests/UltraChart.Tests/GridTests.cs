/*
 * Checks ChartGridAppearance against a stub chart that stands in for the caller's component. The
 * grid is built on the stub and subscribes to its ChartTypeChanged event through Subscribe. It
 * asks for redraws through Invalidate, which the stub only counts. The tests set the chart type,
 * BackColor, PE and axes, then read back axis visibility, label layout, serialization state and
 * the redraw count.
 */
using System;
using System.Drawing;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Xunit;

public class GridTests
{
	// The caller's chart: raises ChartTypeChanged and counts redraws.
	class Chart : IChartComponent
	{
		private ChartType chartType;
		public event EventHandler ChartTypeChanged;
		public int Redraws;

		public ChartType ChartType
		{
			get { return chartType; }
			// Raises the event on every set, even when the value is unchanged.
			set { chartType = value; ChartTypeChanged?.Invoke(this, EventArgs.Empty); }
		}

		public void Subscribe(string eventSpec, EventHandler handler)
		{
			// The first character of eventSpec picks the action and the rest names an event of
			// this class: '+' adds the handler, and any other sign removes it.
			var e = GetType().GetEvent(eventSpec.Substring(1));
			if (eventSpec[0] == '+') e.AddEventHandler(this, handler); else e.RemoveEventHandler(this, handler);
		}

		/// <summary>
		/// layoutChanged is ignored, so Redraws only shows how many times the grid asked for a
		/// redraw.
		/// </summary>
		public void Invalidate(bool layoutChanged) { Redraws++; }
	}

	[Fact]
	public void GridFollowsChartTypeAndBackColorAndResets()
	{
		var chart = new Chart();
		var grid = new ChartGridAppearance(chart);
		Assert.Equal(new[] { true, true, false, false }, new[] { grid.X.Visible, grid.Y.Visible, grid.Z.Visible, grid.X2.Visible });
		Assert.Equal(TextOrientation.VerticalLeftFacing, grid.X.Labels.Orientation);
		Assert.Equal(Color.Cornsilk.ToArgb(), grid.BackColor.ToArgb());
		Assert.False(grid.ShouldSerialize());

		grid.BackColor = Color.FromArgb(128, Color.Red);
		Assert.Equal(Color.FromArgb(128, Color.Red).ToArgb(), grid.BackColor.ToArgb());
		Assert.True(grid.ShouldSerialize());
		// A single BackColor change asks for exactly one redraw.
		Assert.Equal(1, chart.Redraws);

		chart.ChartType = ChartType.ColumnChart3D;
		Assert.True(grid.Z.Visible);
		Assert.Equal(TextOrientation.Horizontal, grid.X.Labels.Orientation);
		Assert.Equal(StringAlignment.Near, grid.Y.Labels.LabelStyle.HorizontalAlign);

		grid.Reset();
		Assert.False(grid.Z.Visible);
		Assert.Equal(Color.Cornsilk.ToArgb(), grid.BackColor.ToArgb());
		Assert.False(grid.ShouldSerialize());

		// A null PE stands for the default until BackColor rebuilds it.
		grid.PE = null;
		Assert.False(grid.ShouldSerialize());
		Assert.Equal(Color.Cornsilk.ToArgb(), grid.BackColor.ToArgb());
	}

	[Fact]
	public void SetComponentMovesTheChartTypeHandler()
	{
		var old = new Chart();
		var grid = new ChartGridAppearance(old);
		var chart = new Chart { ChartType = ChartType.ColumnChart3D };
		grid.SetComponent(chart);
		Assert.True(grid.Z.Visible);
		// After SetComponent, changes on the old chart no longer reach the grid, so Z stays
		// visible.
		old.ChartType = ChartType.ColumnChart;
		Assert.True(grid.Z.Visible);
		chart.ChartType = ChartType.LineChart;
		Assert.False(grid.Z.Visible);
	}

	[Fact]
	public void NullAxisGivesFreshAxisWithChartTypeVisibility()
	{
		var grid = new ChartGridAppearance(new Chart { ChartType = ChartType.ColumnChart3D });
		var z = grid.Z;
		grid.Z = null;
		Assert.NotSame(z, grid.Z);
		Assert.True(grid.Z.Visible);
	}
}
