using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>
    /// An element of the element tree: a rectangle within its parent element.
    /// </summary>
    internal class UIElement
    {
        private UIElement parent;
        private Rectangle rect;

        internal UIElement( UIElement parent )
        {
            this.parent = parent;
        }

        internal UIElement Parent
        {
            get { return this.parent; }
        }

        internal Rectangle Rect
        {
            get { return this.rect; }
            set { this.rect = value; }
        }
    }
}
