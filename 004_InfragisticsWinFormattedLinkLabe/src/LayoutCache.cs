using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Infragistics.Win.FormattedLinkLabel
{
    /// <summary>
    /// What the nodes of one layout share: the Graphics text is measured on, the font, the owner and
    /// the editing state.
    /// </summary>
    internal class LayoutCache
    {
        private Graphics graphics;
        private Font font;
        private StringFormat stringFormat;

        internal FormattedTextEditInfo EditInfo;
        internal object Owner;

        internal LayoutCache( Graphics graphics, Font font )
        {
            this.graphics = graphics;
            this.font = font;

            // Words are measured one by one and added up, so a word is measured without padding and
            // a run of spaces keeps its width.
            this.stringFormat = (StringFormat)StringFormat.GenericTypographic.Clone( );
            this.stringFormat.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces | StringFormatFlags.NoWrap;
        }

        internal Graphics Graphics
        {
            get { return this.graphics; }
        }

        /// <summary>
        /// The font node is drawn in. It is the layout's font, which the cache keeps, so the node
        /// does not own it.
        /// </summary>
        internal Font GetFont( NodeBase node, out bool ownFont )
        {
            ownFont = false;
            return this.font;
        }

        /// <summary>
        /// Measures and draws the node's text with the smoothing its ancestors ask for.
        /// </summary>
        internal void InitializeTextSmoothingMode( NodeText node )
        {
            switch ( node.TextSmoothingMode )
            {
                case TextSmoothingMode.None:
                    this.graphics.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
                    break;
                case TextSmoothingMode.AntiAlias:
                    this.graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
                    break;
                case TextSmoothingMode.ClearType:
                    this.graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
                    break;
                default:
                    this.graphics.TextRenderingHint = TextRenderingHint.SystemDefault;
                    break;
            }
        }

        /// <summary>
        /// Whether the editing owner asks for GDI text. The GDI font metrics need Windows' gdi32; where
        /// it is missing, as under Mono, NodeText falls back to the GDI+ ones (which libgdiplus gives).
        /// </summary>
        internal bool UseGDIOrThemedHelper( )
        {
            return null != this.EditInfo && TextRenderingMode.GDI == this.EditInfo.Owner.GetTextRenderingMode( this.EditInfo.OwnerContext );
        }

        internal SizeF MeasureText( string text, int startIndex, int length, Font font )
        {
            return this.graphics.MeasureString( text.Substring( startIndex, length ), font, PointF.Empty, this.stringFormat );
        }

        /// <summary>
        /// The width of each word; word i runs from words[i] to words[i+1].
        /// </summary>
        internal float[] MeasureParts( string text, int[] words, Font font, out float itemEmphasisWidth )
        {
            float[] widths = new float[words.Length - 1];
            this.ReMeasureParts( text, words, widths, 0, widths.Length - 1, font, out itemEmphasisWidth );
            return widths;
        }

        /// <summary>
        /// Measures words startWordIndex..endWordIndex again into widths. GDI+ adds no extra width for
        /// emphasis, so itemEmphasisWidth is 0.
        /// </summary>
        internal void ReMeasureParts( string text, int[] words, float[] widths, int startWordIndex, int endWordIndex, Font font, out float itemEmphasisWidth )
        {
            for ( int i = startWordIndex; i <= endWordIndex; i++ )
                widths[i] = this.MeasureText( text, words[i], words[i + 1] - words[i], font ).Width;

            itemEmphasisWidth = 0;
        }

        internal SizeF MeasureTextGDIOrThemed( string text, Font font )
        {
            return TextRenderer.MeasureText( this.graphics, text, font );
        }
    }
}
