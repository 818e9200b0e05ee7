namespace Infragistics.Win.FormattedLinkLabel
{
    /// <summary>
    /// Shows one line item's run of a text node.
    /// </summary>
    internal class TextSectionUIElement : UIElement
    {
        private NodeBase node;
        private string text;
        private IMETextStyle imeTextStyle;

        // The characters of the node that the element shows, for caret placement while editing.
        internal FormattedTextEditInfo.Range CaretRange;

        // Distance of the text's baseline from the top of the element.
        internal int textBaseLine;

        internal TextSectionUIElement( UIElement parent, NodeBase node, string text, IMETextStyle imeTextStyle )
            : base( parent )
        {
            this.node = node;
            this.text = text;
            this.imeTextStyle = imeTextStyle;
        }

        internal NodeBase Node
        {
            get { return this.node; }
        }

        internal string Text
        {
            get { return this.text; }
        }

        internal IMETextStyle IMETextStyle
        {
            get { return this.imeTextStyle; }
        }
    }

    /// <summary>
    /// The container element that a layout runs for. It makes the elements of the items laid out in it.
    /// </summary>
    internal class ContainerElemInfo
    {
        private UIElement element;

        internal ContainerElemInfo( UIElement element )
        {
            this.element = element;
        }

        internal TextSectionUIElement CreateTextElement( NodeBase node, string text, IMETextStyle imeTextStyle )
        {
            return new TextSectionUIElement( this.element, node, text, imeTextStyle );
        }
    }
}
