namespace Infragistics.Win.FormattedLinkLabel
{
    /// <summary>
    /// The style a node sets for itself. It is allocated on first use through NodeBase.Style.
    /// </summary>
    internal class StyleInfo
    {
        internal IMETextStyle IMETextStyle;
        internal TextSmoothingMode TextSmoothingMode;

        internal StyleInfo Clone( )
        {
            return (StyleInfo)this.MemberwiseClone( );
        }
    }

    internal enum IMETextStyle
    {
        None
    }

    /// <summary>
    /// How text is smoothed when it is measured and drawn. Default takes the mode of the nearest
    /// ancestor, and the system's mode when none sets one.
    /// </summary>
    internal enum TextSmoothingMode
    {
        Default,
        None,
        AntiAlias,
        ClearType
    }

    internal enum LineAlignment
    {
        Left,
        Center,
        Right,
        Justify
    }

    internal enum TextSectionBreakMode
    {
        Default,
        Word,
        OnlyWhenNecessary
    }

    /// <summary>
    /// Parts of a node's measurement cache. All drops the whole cache, font metrics included.
    /// </summary>
    [System.Flags]
    internal enum TextMeasureCacheCategory
    {
        Widths = 1,
        Words = 2,
        Spaces = 4,
        WidthsWordsAndSpaces = Widths | Words | Spaces,
        All = -1
    }
}
