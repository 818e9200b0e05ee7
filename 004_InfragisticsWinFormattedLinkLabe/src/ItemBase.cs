using System.Drawing;

namespace Infragistics.Win.FormattedLinkLabel
{
    /// <summary>
    /// combines information about the UIElement, domStructure and the act that we measured all this using
    /// equals the base-class for all the items that exist in the XDomStructure
    /// this means that width, height etc. resolvers create item of this type
    /// </summary>
    internal class ItemBase
    {
        // the preferred width
        internal System.Drawing.Size size;

        /// <summary>
        /// The element that was created for this item during element creation. It stays null until
        /// then.
        /// </summary>
        private UIElement elem;

        private ContainerElemInfo containerElemInfo;

        // the DOM Structure
        private NodeBase node;

        /// <summary>
        /// the information for the item (needed by the AbsStructure)
        /// </summary>
        private object itemInfo;

        internal ItemBase( NodeBase node, Size size, object itemInfo, ref PositionElementsInfo info )
        {
            this.node = node;
            // The container is captured when the item is made, and that container later creates
            // the item's element.
            this.containerElemInfo = info.ContainerElemInfo;
            this.size = size;
            this.itemInfo = itemInfo;
        }

        internal NodeBase Node
        {
            get { return this.node; }
        }

        internal object ItemInfo
        {
            get { return this.itemInfo; }
            set { this.itemInfo = value; }
        }

        internal UIElement Elem
        {
            get	{ return this.elem;	}
            set	{ this.elem	= value; }
        }

        internal ContainerElemInfo ContainerElemInfo
        {
            get	{ return this.containerElemInfo; }
        }
    }
}
