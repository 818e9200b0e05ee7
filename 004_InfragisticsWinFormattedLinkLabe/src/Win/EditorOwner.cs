namespace Infragistics.Win
{
    /// <summary>
    /// How an owner wants text rendered.
    /// </summary>
    internal enum TextRenderingMode
    {
        Default,
        GDIPlus,
        GDI
    }

    /// <summary>
    /// The owner that hosts an editor. ownerContext tells which of its places (a cell, a row...)
    /// is meant.
    /// </summary>
    internal class EditorOwner
    {
        private TextRenderingMode textRenderingMode;

        internal EditorOwner( TextRenderingMode textRenderingMode )
        {
            this.textRenderingMode = textRenderingMode;
        }

        internal virtual TextRenderingMode GetTextRenderingMode( object ownerContext )
        {
            return this.textRenderingMode;
        }
    }
}
