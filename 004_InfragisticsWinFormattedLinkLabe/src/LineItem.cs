using System.Drawing;

namespace Infragistics.Win.FormattedLinkLabel
{
    /// <summary>
    /// An item placed in a line: a run of a node with its size, baseline offset and where the line
    /// may break around it.
    /// </summary>
    internal class LineItem : ItemBase
    {
        internal enum LineItemOffsetType
        {
            FromBottomBaseLine,
            FromTopBaseLine
        }

        // Which edge Offset, the distance to the baseline, is measured from.
        internal LineItemOffsetType OffsetType;
        internal int Offset;

        internal bool BeginsWithSpace;
        internal bool EndsWithSpace;
        internal bool ContainsBreakPoint;
        internal bool CanWrapAfterThisItem;

        private bool isSpace;

        internal LineItem( NodeBase node, Size size, object itemInfo, ref PositionElementsInfo info )
            : base( node, size, itemInfo, ref info )
        {
        }

        /// <summary>
        /// An item that is all space also begins and ends with space.
        /// </summary>
        internal bool IsSpace
        {
            get { return this.isSpace; }
            set
            {
                this.isSpace = value;
                if ( value )
                    this.BeginsWithSpace = this.EndsWithSpace = true;
            }
        }
    }
}
