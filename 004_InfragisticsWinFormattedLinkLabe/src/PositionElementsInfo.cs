using System.Collections.Generic;

namespace Infragistics.Win.FormattedLinkLabel
{
    /// <summary>
    /// One laid out line: its items in order and whether it can be wrapped.
    /// </summary>
    internal class LineInfo
    {
        internal List<LineItem> Items = new List<LineItem>( );

        // Set once the line has a point after an item where it may be broken.
        internal bool HasWrapPoint;

        internal LineItem LastItem
        {
            get { return 0 == this.Items.Count ? null : this.Items[this.Items.Count - 1]; }
        }

        internal int Width
        {
            get
            {
                int width = 0;
                foreach ( LineItem item in this.Items )
                    width += item.size.Width;
                return width;
            }
        }

        // These lines hold no floating objects (images that text flows around).
        internal bool HasFloatingObjects
        {
            get { return false; }
        }
    }

    /// <summary>
    /// The state of a layout run: the settings it runs with, the lines made so far and the current
    /// line. Nodes add items to the current line; WrapLine starts the next one.
    /// </summary>
    internal struct PositionElementsInfo
    {
        internal LayoutCache Cache;
        internal ContainerElemInfo ContainerElemInfo;
        internal int AvailableWidth;
        internal bool WrapTextEnabled;
        internal LineAlignment LineAlignment;
        internal List<LineInfo> Lines;
        internal LineInfo currLineInfo;

        internal PositionElementsInfo( LayoutCache cache, ContainerElemInfo containerElemInfo, int availableWidth, bool wrapTextEnabled )
        {
            this.Cache = cache;
            this.ContainerElemInfo = containerElemInfo;
            this.AvailableWidth = availableWidth;
            this.WrapTextEnabled = wrapTextEnabled;
            this.LineAlignment = LineAlignment.Left;
            this.Lines = new List<LineInfo>( );
            this.currLineInfo = new LineInfo( );
            this.Lines.Add( this.currLineInfo );
        }

        internal int RemainingLineWidth
        {
            get { return this.AvailableWidth - this.currLineInfo.Width; }
        }

        /// <summary>
        /// An item that does not fit the rest of a wrapping line that already has items starts a new
        /// line; a run of spaces is dropped there rather than begin the new line.
        /// </summary>
        internal void AddLineItem( LineItem item )
        {
            if ( this.WrapTextEnabled && null != this.currLineInfo.LastItem && item.size.Width > this.RemainingLineWidth )
            {
                this.WrapLine( true );
                if ( item.IsSpace )
                {
                    item.Node.CleanUpLineItem( ref this, item );
                    return;
                }
            }

            this.currLineInfo.Items.Add( item );
        }

        /// <summary>
        /// Marks that the line may be broken after its last item. A break before the first item would
        /// only leave an empty line, so it is not recorded.
        /// </summary>
        internal void AddLineBreakPoint( )
        {
            if ( null != this.currLineInfo.LastItem )
                this.currLineInfo.HasWrapPoint = true;
        }

        /// <summary>
        /// Ends the current line and starts an empty one with the full width. A word wrap also trims
        /// the trailing spaces of the line it ends; an item that is all space is dropped.
        /// </summary>
        internal void WrapLine( bool wordWrap )
        {
            LineItem lastItem = this.currLineInfo.LastItem;
            if ( wordWrap && null != lastItem && null == lastItem.Node.TrimTrailingSpaces( ref this, lastItem ) )
            {
                this.currLineInfo.Items.Remove( lastItem );
                lastItem.Node.CleanUpLineItem( ref this, lastItem );
            }

            this.currLineInfo = new LineInfo( );
            this.Lines.Add( this.currLineInfo );
        }

        // No floating objects narrow these lines, so no item changes the available width.
        internal bool AffectsAvailableWidth( LineItem item )
        {
            return false;
        }
    }
}
