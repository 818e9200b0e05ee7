namespace Infragistics.Win.FormattedLinkLabel
{
    /// <summary>
    /// The editor settings that decide how text sections are broken into line items.
    /// </summary>
    internal class FormattedLinkEditor
    {
        internal TextSectionBreakMode TextSectionBreakMode;
        internal bool SupportsEditing;
    }

    /// <summary>
    /// Owner of a layout that is done for a FormattedLinkEditor.
    /// </summary>
    internal class LinkEditorInfo
    {
        private FormattedLinkEditor editor;

        internal LinkEditorInfo( FormattedLinkEditor editor )
        {
            this.editor = editor;
        }

        internal FormattedLinkEditor Editor
        {
            get { return this.editor; }
        }
    }
}
