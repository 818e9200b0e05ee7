/*
 * Lays out one text node at a width and font size taken from the arguments, or 160 px and 10 pt if
 * they are missing. It prints each line's items with their widths and caret ranges. It then splits
 * the node, inserts text into the middle part and lays the tree out again, so the two outputs can
 * be compared. Both layouts share one LayoutCache.
 */
using System;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;

namespace FormattedLinkLabel.Example
{
    // Lays a sentence out into lines of a given width with a real font, then splits the text node,
    // inserts text into the middle part and lays the nodes out again.
    // Usage: mono FormattedLinkLabel.Example.exe [width] [font size]
    internal static class Program
    {
        private static void Main( string[] args )
        {
            // int.Parse and float.Parse throw on arguments that are not numbers, and no check is
            // made first.
            int width = args.Length > 0 ? int.Parse( args[0] ) : 160;
            float fontSize = args.Length > 1 ? float.Parse( args[1] ) : 10f;

            // The 1×1 bitmap exists only to give a Graphics that text can be measured on.
            using ( Bitmap bitmap = new Bitmap( 1, 1 ) )
            using ( Graphics graphics = Graphics.FromImage( bitmap ) )
            using ( Font font = new Font( FontFamily.GenericSansSerif, fontSize ) )
            {
                LayoutCache cache = new LayoutCache( graphics, font );
                // Setting EditInfo makes text elements carry caret ranges. The GDIPlus mode makes
                // UseGDIOrThemedHelper return false, so GDI+ metrics are used.
                cache.EditInfo = new FormattedTextEditInfo( new EditorOwner( TextRenderingMode.GDIPlus ), null );

                NodeBase root = new NodeBase( );
                NodeText node = new NodeText( "The quick brown fox jumps over the lazy dog near the riverbank." );
                root.AppendChild( node );

                Console.WriteLine( "Font {0} {1}pt, width {2} px", font.Name, font.SizeInPoints, width );
                Layout( root, cache, width );

                // Split "quick" out into its own node and insert text into it.
                node.Split( 4, 5 );
                // The cast expects Split to have placed the middle part at index 1.
                NodeText middle = (NodeText)root.ChildNodes[1];
                middle.Insert( 0, "very " );

                Console.WriteLine( );
                Console.Write( "After Split(4, 5) and Insert(0, \"very \") into the middle node:" );
                // Each child is cast to NodeText, which holds here because only text nodes are in
                // the tree.
                foreach ( NodeText child in root.ChildNodes )
                    Console.Write( " [{0}]", child.Text );
                Console.WriteLine( );
                Layout( root, cache, width );
            }
        }

        private static void Layout( NodeBase root, LayoutCache cache, int width )
        {
            // A new info is built on each call, so lines from the earlier layout do not carry
            // over. Wrapping is on and AvailableWidth is width.
            PositionElementsInfo info = new PositionElementsInfo( cache, new ContainerElemInfo( null ), width, true );
            root.PositionElements( ref info );

            for ( int i = 0; i < info.Lines.Count; i++ )
            {
                LineInfo line = info.Lines[i];
                Console.Write( "line {0}  width {1,3}:", i + 1, line.Width );

                foreach ( LineItem item in line.Items )
                {
                    // CreateUIElement fills item.Elem, and the next line's cast assumes a text
                    // item.
                    item.Node.CreateUIElement( ref info, item );
                    TextSectionUIElement element = (TextSectionUIElement)item.Elem;
                    Console.Write( "  '{0}' w{1} caret{2}", element.Text, element.Rect.Width, element.CaretRange );
                }

                Console.WriteLine( );
            }
        }
    }
}
