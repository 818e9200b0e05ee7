namespace Infragistics.UltraChart.Shared.Styles
{
	using System.Collections.Generic;
	using System.Drawing;
	using Infragistics.UltraChart.Resources;

	/// <summary>
	/// Kinds of chart. The 3-D types follow the 2-D ones.
	/// </summary>
	public enum ChartType
	{
		ColumnChart,
		LineChart,
		ColumnChart3D
	}

	public enum TextOrientation
	{
		Horizontal,
		VerticalLeftFacing
	}

	public enum PaintElementType
	{
		None
	}

	/// <summary>
	/// How a chart element is painted: fill colour and opacity.
	/// </summary>
	public class PaintElement
	{
		public Color Fill { get; set; }

		/// <summary>
		/// Alpha of the fill, 0 to 255; opaque by default.
		/// </summary>
		public int FillOpacity { get; set; } = 255;

		public PaintElementType ElementType { get; set; }

		public IChartComponent ChartComponent { get; set; }

		public void SetComponent( IChartComponent component )
		{
			this.ChartComponent = component;
		}

		/// <summary>
		/// True when other paints the same way.
		/// </summary>
		public bool Match( PaintElement other )
		{
			return this.Fill.ToArgb() == other.Fill.ToArgb() &&
				this.FillOpacity == other.FillOpacity && this.ElementType == other.ElementType;
		}

		public PaintElement Clone()
		{
			return (PaintElement)this.MemberwiseClone();
		}
	}

	/// <summary>
	/// The paint elements of a series.
	/// </summary>
	public class PaintElementCollection : List<PaintElement>
	{
		/// <summary>
		/// A copy holding clones of the elements.
		/// </summary>
		public PaintElementCollection Clone()
		{
			PaintElementCollection copy = new PaintElementCollection();
			foreach ( PaintElement pe in this )
			{
				copy.Add( pe.Clone() );
			}
			return copy;
		}
	}
}
