/*
 * Records a font's name, point size and style, and later tells whether another font matches all
 * three; FromFont makes the record and IsSameAs compares against it.
 */
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>
    /// A snapshot of the font values that decide text measurements.
    /// </summary>
    internal class FontData
    {
        private string name;
        private float sizeInPoints;
        private FontStyle style;

        internal static FontData FromFont( Font font )
        {
            FontData fontData = new FontData( );
            fontData.name = font.Name;
            fontData.sizeInPoints = font.SizeInPoints;
            fontData.style = font.Style;
            return fontData;
        }

        internal bool IsSameAs( Font font )
        {
            // Sizes compare in points, so two fonts given in different units match when their
            // point sizes are exactly equal.
            return this.name == font.Name && this.sizeInPoints == font.SizeInPoints && this.style == font.Style;
        }
    }
}
