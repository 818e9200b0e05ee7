namespace Infragistics.UltraChart.Resources.Appearance
{
	using System.Drawing;
	using Infragistics.UltraChart.Shared.Styles;

	/// <summary>
	/// Default axis formats for a chart type. Two-dimensional charts show the X and Y axes with
	/// vertical X labels; three-dimensional charts also show the Z axis and keep all labels
	/// horizontal.
	/// </summary>
	public class ChartAxisFormatSource
	{
		private static bool Is3D( ChartType chartType )
		{
			return chartType >= ChartType.ColumnChart3D;
		}

		public bool IsVisible( ChartType chartType, AxisNumber axis )
		{
			return axis == AxisNumber.X_Axis || axis == AxisNumber.Y_Axis || ( axis == AxisNumber.Z_Axis && Is3D( chartType ) );
		}

		public TextOrientation LabelOrientation( ChartType chartType, AxisNumber axis )
		{
			bool xAxis = axis == AxisNumber.X_Axis || axis == AxisNumber.X2_Axis;
			return xAxis && !Is3D( chartType ) ? TextOrientation.VerticalLeftFacing : TextOrientation.Horizontal;
		}

		/// <summary>
		/// Y and X2 labels align Far in 2-D charts.
		/// </summary>
		public StringAlignment HorizontalAlign( ChartType chartType, AxisNumber axis )
		{
			bool far = axis == AxisNumber.Y_Axis || axis == AxisNumber.X2_Axis;
			return far && !Is3D( chartType ) ? StringAlignment.Far : StringAlignment.Near;
		}

		public StringAlignment SeriesLabelHorizontalAlign( ChartType chartType, AxisNumber axis )
		{
			return StringAlignment.Center;
		}

		/// <summary>
		/// Series labels along the Y axes run vertically in 2-D charts.
		/// </summary>
		public static TextOrientation GroupLabelOrientation( ChartType chartType, AxisNumber axis )
		{
			bool yAxis = axis == AxisNumber.Y_Axis || axis == AxisNumber.Y2_Axis;
			return yAxis && !Is3D( chartType ) ? TextOrientation.VerticalLeftFacing : TextOrientation.Horizontal;
		}

		public static AxisSeriesLabelFormat SeriesLabelFormat( ChartType chartType, AxisNumber axis )
		{
			return AxisSeriesLabelFormat.SeriesLabel;
		}

		public static AxisSeriesLabelFormat SecondarySeriesLabelFormat( ChartType chartType, AxisNumber axis )
		{
			return AxisSeriesLabelFormat.SeriesLabel;
		}
	}
}
