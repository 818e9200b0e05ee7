/*
 * Binds NumericSeries and NumericTimeSeries to a small DataTable and checks the points they build.
 * Values are parsed from a string column, labels come from a label column and times from a
 * DateTime column, and some cells count as empty. Further tests cover rebinding, a missing label
 * column, null data sets and cloning. The last test checks how the four-dimensional appearance
 * serializes its column names, reached by reflection because its ShouldSerialize methods are
 * non-public.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Resources.Appearance;
using Xunit;

public class SeriesTests
{
	static DataTable Table()
	{
		var t = new DataTable();
		t.Columns.Add("When", typeof(DateTime));
		t.Columns.Add("Sales", typeof(string));
		t.Columns.Add("Month", typeof(string));
		t.Rows.Add(new DateTime(2024, 1, 31), "12", "Jan");
		t.Rows.Add(new DateTime(2024, 2, 29), null, "Feb");
		t.Rows.Add(new DateTime(2024, 3, 31), "n/a", "Mar");
		t.Rows.Add(new DateTime(2024, 4, 30), "40", "Apr");
		t.AcceptChanges();
		// Deleted after AcceptChanges, the fourth row stays in Rows in the Deleted state; the
		// tests expect three points, so binding passes over it.
		t.Rows[3].Delete();
		return t;
	}

	[Fact]
	public void NumericSeriesBindsValuesLabelsAndEmptyCells()
	{
		var s = new NumericSeries();
		s.DataBind(Table(), "Sales", "Month");
		// Traced per row: "12" gives 12, a null cell gives 0 and Empty true, and "n/a" gives 0 but
		// is not marked empty.
		Assert.Equal(new[] { "Jan:12:False", "Feb:0:True", "Mar:0:False" },
			s.Points.Select(p => p.Label + ":" + p.Value + ":" + p.Empty));
		Assert.All(s.Points, p => Assert.True(p.DataBound));
	}

	[Fact]
	public void NumericTimeSeriesBindsTimesAndValues()
	{
		var s = new NumericTimeSeries();
		s.DataBind(Table(), "When", "Sales", "Month");
		Assert.Equal(new[] { "Jan:2024-01-31:12:False", "Feb:2024-02-29:0:True", "Mar:2024-03-31:0:False" },
			s.Points.Select(p => p.Label + ":" + p.TimeValue.ToString("yyyy-MM-dd") + ":" + p.NumericValue + ":" + p.Empty));
	}

	[Fact]
	public void BindingAgainReplacesBoundPointsAndKeepsHandAddedOnes()
	{
		var s = new NumericSeries();
		s.Points.Add(new NumericDataPoint { Label = "hand", Value = 1 });
		s.DataBind(Table(), "Sales", "Month");
		// Rebinding with no arguments reuses the stored source, replaces the three bound points
		// and leaves the hand-added one first.
		s.DataBind();
		Assert.Equal(new[] { "hand", "Jan", "Feb", "Mar" }, s.Points.Select(p => p.Label));
		var t = new NumericTimeSeries();
		t.DataBind(Table(), "When", "Sales");
		t.DataBind();
		Assert.Equal(3, t.Points.Count);
	}

	[Fact]
	public void MissingLabelColumnGivesEmptyLabels()
	{
		var s = new NumericSeries();
		s.DataBind(Table(), "Sales", "Nope");
		Assert.Equal(new[] { "", "", "" }, s.Points.Select(p => p.Label));
		var t = new NumericTimeSeries();
		t.DataBind(Table(), "When", "Sales", "Nope");
		Assert.Equal(new[] { "", "", "" }, t.Points.Select(p => p.Label));
	}

	[Fact]
	public void NullDataSetThrows()
	{
		Assert.Throws<ArgumentNullException>(() => new NumericSeries().DataBind((DataSet)null, 0, "Sales", "Month"));
		Assert.Throws<ArgumentNullException>(() => new NumericSeries().DataBind((DataSet)null, 0, "Sales"));
		// The time series overload reports the same null input as a NullReferenceException.
		Assert.Throws<NullReferenceException>(() => new NumericTimeSeries().DataBind((DataSet)null, 0, "When", "Sales"));
	}

	[Fact]
	public void CloneCopiesPointsAndSharesData()
	{
		var s = new NumericSeries { Key = "k" };
		s.DataBind(Table(), "Sales", "Month");
		var c = s.Clone();
		c.Points[0].Value = 99;
		// The copy's points are separate objects, so the original keeps 12, while Data stays one
		// shared reference.
		Assert.Equal(12, s.Points[0].Value);
		Assert.Equal("k", c.Key);
		Assert.Same(s.Data, c.Data);
	}

	[Fact]
	public void FourDimensionalColumnsSerializeWhenSetAndResetToEmpty()
	{
		var a = new FourDimensionalNumericSeriesDataAppearance();
		foreach (var axis in new[] { "W", "X", "Y", "Z" })
		{
			var name = "Value" + axis + "Column";
			var shouldSerialize = typeof(FourDimensionalNumericSeriesDataAppearance).GetMethod("ShouldSerialize" + name, BindingFlags.Instance | BindingFlags.NonPublic);
			var property = TypeDescriptor.GetProperties(a)[name];
			Assert.False((bool)shouldSerialize.Invoke(a, null));
			property.SetValue(a, "Size");
			Assert.True((bool)shouldSerialize.Invoke(a, null));
			Assert.True(property.ShouldSerializeValue(a));
			// Reset brings the column back to an empty string, which both the private check and
			// the property descriptor treat as not to be serialized.
			typeof(FourDimensionalNumericSeriesDataAppearance).GetMethod("Reset" + name).Invoke(a, null);
			Assert.Equal("", property.GetValue(a));
			Assert.False(property.ShouldSerializeValue(a));
		}
	}
}
