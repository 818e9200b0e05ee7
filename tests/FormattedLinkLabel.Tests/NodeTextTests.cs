/*
 * xUnit tests of NodeText layout (wrapping, alignment, break mode, rendering mode) and editing
 * (split, insert, white-space search, range removal). Text is measured on a Graphics over a 1x1
 * bitmap with a 10-point sans serif font. The Layout helper positions a node and builds the UI
 * element for each line item. For each line it returns the joined text, the width and the item
 * count, and the tests compare these against widths from OneLineWidth.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Xunit;

public class NodeTextTests : IDisposable
{
    /// <summary>
    /// The bitmap exists only to supply a Graphics for measuring; nothing is drawn on it.
    /// </summary>
    readonly Bitmap bitmap = new Bitmap( 1, 1 );
    readonly Graphics graphics;
    readonly Font font = new Font( FontFamily.GenericSansSerif, 10 );

    /// <summary>
    /// xUnit creates a new instance for each test, so each test gets its own graphics and font, and
    /// Dispose releases them.
    /// </summary>
    public NodeTextTests() { graphics = Graphics.FromImage( bitmap ); }

    /// <summary>
    /// The graphics is disposed before the bitmap it was created from.
    /// </summary>
    public void Dispose() { font.Dispose(); graphics.Dispose(); bitmap.Dispose(); }

    // Lays the node out and returns each line as (text of its elements, line width, item count); caret ranges are checked against the text.
    List<Tuple<string, int, int>> Layout( NodeText node, int width, bool wrap = true, LineAlignment alignment = LineAlignment.Left,
        object owner = null, TextRenderingMode mode = TextRenderingMode.GDIPlus )
    {
        LayoutCache cache = new LayoutCache( graphics, font );
        // EditorOwner carries the rendering mode, which is GDI+ unless a test asks for GDI.
        cache.EditInfo = new FormattedTextEditInfo( new EditorOwner( mode ), null );
        cache.Owner = owner;
        PositionElementsInfo info = new PositionElementsInfo( cache, new ContainerElemInfo( null ), width, wrap );
        info.LineAlignment = alignment;
        node.PositionElements( ref info );

        List<Tuple<string, int, int>> lines = new List<Tuple<string, int, int>>();
        foreach( LineInfo line in info.Lines )
        {
            string text = "";
            foreach( LineItem item in line.Items )
            {
                // item.Elem is read only after CreateUIElement has made it.
                node.CreateUIElement( ref info, item );
                TextSectionUIElement elem = (TextSectionUIElement)item.Elem;
                // Each element's caret range must point at its own text within node.Text. For
                // example, "fox" in "The quick brown fox" must map to start 16, length 3.
                Assert.Equal( node.Text.Substring( elem.CaretRange.Start, elem.CaretRange.Length ), elem.Text );
                // Elements are joined with nothing between them, so spaces kept inside a line
                // appear in the text and spaces trimmed at a wrap do not.
                text += elem.Text;
            }
            lines.Add( Tuple.Create( text, line.Width, line.Items.Count ) );
        }
        return lines;
    }

    /// <summary>
    /// Width 0 with wrapping off keeps the text on one line, so the line's width is the text's
    /// natural width. The tests use it as their ruler.
    /// </summary>
    int OneLineWidth( string text ) => Layout( new NodeText( text ), 0, false )[0].Item2;

    [Fact]
    public void LayoutWrapsAtWordBreaksWithinTheWidth()
    {
        const string sentence = "The quick brown fox jumps over the lazy dog";
        var lines = Layout( new NodeText( sentence ), 120 );

        // At 120 pixels the sentence needs more than two lines.
        Assert.True( lines.Count > 2 );
        Assert.All( lines, l => Assert.InRange( l.Item2, 1, 120 ) );
        // Joining the lines with one space must give back the sentence, so each wrap dropped
        // exactly one space.
        Assert.Equal( sentence, string.Join( " ", lines.Select( l => l.Item1 ) ) );
        // Each line is as full as it can be: its first word of the next line would not fit after it.
        for( int i = 0; i + 1 < lines.Count; i++ )
            Assert.True( OneLineWidth( lines[i].Item1 + " " + lines[i + 1].Item1.Split( ' ' )[0] ) > 120 );
    }

    [Fact]
    public void WordByWordLayoutWrapsWithinTheWidthLikeTheDefaultLayout()
    {
        const string sentence = "The quick brown fox jumps over Supercalifragilisticexpialidocious and the lazy dog";
        LinkEditorInfo wordMode = new LinkEditorInfo( new FormattedLinkEditor { TextSectionBreakMode = TextSectionBreakMode.Word } );
        // The default, justified and word-by-word layouts must all follow the same rules.
        foreach( var lines in new[] { Layout( new NodeText( sentence ), 120 ), Layout( new NodeText( sentence ), 120, alignment: LineAlignment.Justify ),
            Layout( new NodeText( sentence ), 120, owner: wordMode ) } )
        {
            Assert.Equal( sentence, string.Join( " ", lines.Select( l => l.Item1 ) ) );   // no line begins or ends with a space
            // A line may be wider than 120 only when it contains no space, that is, when it holds
            // a single word.
            Assert.All( lines, l => Assert.True( l.Item2 <= 120 || !l.Item1.Contains( " " ), l.Item1 ) );
            Assert.Contains( lines, l => l.Item1 == "Supercalifragilisticexpialidocious" && l.Item2 > 120 );
        }
    }

    [Fact]
    public void AGDIOwnerIsMeasuredWithTheGDIBranch()
    {
        // An editing editor breaks on every word only when its owner does not render with GDI.
        LinkEditorInfo editor = new LinkEditorInfo( new FormattedLinkEditor { SupportsEditing = true } );

        // The seven items are the four words and the three spaces between them, each laid out
        // separately.
        Assert.Equal( 7, Layout( new NodeText( "The quick brown fox" ), 1000, owner: editor ).Single().Item3 );
        // Under Mono the GDI font metrics fail for want of gdi32 and the GDI+ ones are used; the text is laid out whole.
        Assert.Equal( 1, Layout( new NodeText( "The quick brown fox" ), 1000, owner: editor, mode: TextRenderingMode.GDI ).Single().Item3 );
    }

    [Fact]
    public void AnOverlongWordIsForcedOntoItsOwnLine()
    {
        // At 40 pixels no two words share a line.
        var lines = Layout( new NodeText( "ab Supercalifragilisticexpialidocious cd" ), 40 );

        Assert.Equal( new[] { "ab", "Supercalifragilisticexpialidocious", "cd" }, lines.Select( l => l.Item1 ) );
        // The forced word overflows the width instead of being cut.
        Assert.True( lines[1].Item2 > 40 );
    }

    [Fact]
    public void WithWrappingOffTheTextStaysOnOneLine()
    {
        // With wrapping off, the width of 50 does not break the line.
        var lines = Layout( new NodeText( "The quick brown fox jumps over the lazy dog" ), 50, false );

        Assert.Equal( "The quick brown fox jumps over the lazy dog", lines.Single().Item1 );
        Assert.True( lines[0].Item2 > 50 );
    }

    [Fact]
    public void TrailingSpacesAreTrimmedAtAWrap()
    {
        // A width one pixel short of the full text forces a wrap, and the three spaces between the
        // words disappear.
        var lines = Layout( new NodeText( "aaa   bbb" ), OneLineWidth( "aaa   bbb" ) - 1 );

        Assert.Equal( new[] { "aaa", "bbb" }, lines.Select( l => l.Item1 ) );
        // The first line measures exactly as "aaa" alone, so the trimmed spaces add no width.
        Assert.Equal( OneLineWidth( "aaa" ), lines[0].Item2 );
    }

    [Fact]
    public void SplitMakesSiblingNodesAroundTheRange()
    {
        // The node gets a parent so that Split has somewhere to put its siblings.
        NodeBase root = new NodeBase();
        NodeText node = new NodeText( "HelloWorld!" );
        root.AppendChild( node );

        Assert.False( node.Split( 0 ) );            // the range covers the whole text
        Assert.False( node.Split( 11, 1 ) );        // caret at the end
        // Start 5, length 5 on "HelloWorld!" gives "Hello", "World" and "!". The original node
        // keeps the left part, as the next split of "Hello" shows.
        Assert.True( node.Split( 5, 5 ) );
        Assert.Equal( new[] { "Hello", "World", "!" }, root.ChildNodes.Cast<NodeText>().Select( n => n.Text ) );
        Assert.All( root.ChildNodes, n => Assert.Same( root, n.Parent ) );

        Assert.True( node.Split( 2 ) );             // no right part: the tail follows "He"
        Assert.Equal( new[] { "He", "llo", "World", "!" }, root.ChildNodes.Cast<NodeText>().Select( n => n.Text ) );
    }

    [Fact]
    public void InsertedTextIsLaidOutAgain()
    {
        // At 1000 pixels, "one three" fits on one line.
        NodeText node = new NodeText( "one three" );
        Assert.Single( Layout( node, 1000 ) );

        // Inserting " two" at index 3, right after "one", must show up in the next layout.
        node.Insert( 3, " two" );
        Assert.Equal( "one two three", Layout( node, 1000 ).Single().Item1 );
    }

    [Fact]
    public void CaretEditingFindsWhiteSpaceAndRemovesTheOverlap()
    {
        // In this text the spaces are at indexes 2 and 8 and the non-breaking space is at 5.
        // Searching back from 4 finds 2, searching forward finds 8, and searching back from 1
        // finds none, so it returns -1.
        NodeText node = new NodeText( "ab cd\u00A0ef gh" );

        Assert.Equal( 2, node.GetWhiteSpaceCaretPosition( 4, true ) );
        Assert.Equal( 8, node.GetWhiteSpaceCaretPosition( 4, false ) );   // a non-breaking space is not white space
        Assert.Equal( -1, node.GetWhiteSpaceCaretPosition( 1, true ) );

        // A range starting at 9 removes "gh", the part of the text it overlaps. A range starting
        // at 20 lies past the now 9-character text and changes nothing.
        node.RemovePrefixCaretPositions( new FormattedTextEditInfo.Range( 9, 10 ) );
        Assert.Equal( "ab cd\u00A0ef ", node.Text );
        node.RemovePrefixCaretPositions( new FormattedTextEditInfo.Range( 20, 3 ) );
        Assert.Equal( "ab cd\u00A0ef ", node.Text );
    }
}
