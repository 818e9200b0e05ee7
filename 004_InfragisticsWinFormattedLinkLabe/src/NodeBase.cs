using System.Collections.Generic;
using System.Text;

namespace Infragistics.Win.FormattedLinkLabel
{
    /// <summary>
    /// A node of the formatted text's DOM tree. A node that is not overridden acts as a container:
    /// it lays out, and resets the measurements of, its child nodes in order.
    /// </summary>
    internal class NodeBase
    {
        private NodeBase parent;
        private List<NodeBase> childNodes = new List<NodeBase>();
        private StyleInfo style;

        internal NodeBase Parent
        {
            get { return this.parent; }
        }

        internal List<NodeBase> ChildNodes
        {
            get { return this.childNodes; }
        }

        internal StyleInfo StyleIfAllocated
        {
            get { return this.style; }
        }

        internal StyleInfo Style
        {
            get
            {
                if ( null == this.style )
                    this.style = new StyleInfo( );

                return this.style;
            }
        }

        internal void AppendChild( NodeBase node )
        {
            node.parent = this;
            this.childNodes.Add( node );
        }

        /// <summary>
        /// Inserts node into this node's parent right after this node.
        /// </summary>
        internal void InsertSiblingNode( NodeBase node )
        {
            node.parent = this.parent;
            this.parent.childNodes.Insert( 1 + this.parent.childNodes.IndexOf( this ), node );
        }

        /// <summary>
        /// Copies this node without its place in the tree and without children.
        /// </summary>
        internal NodeBase CloneSelf( )
        {
            NodeBase clone = (NodeBase)this.MemberwiseClone( );
            clone.parent = null;
            clone.childNodes = new List<NodeBase>( );
            if ( null != this.style )
                clone.style = this.style.Clone( );
            return clone;
        }

        /// <summary>
        /// Lays this node and then its child nodes out into the lines of info.
        /// </summary>
        internal void PositionElements( ref PositionElementsInfo info )
        {
            this.PositionSelf( ref info );

            foreach ( NodeBase node in this.childNodes )
                node.PositionElements( ref info );
        }

        protected virtual void GetNodeText( StringBuilder appendStringBuilder, bool raw )
        {
        }

        protected virtual void ResolveSelfAppearance( ref AppearanceData appData, ref ResolveAppearanceContext info )
        {
        }

        protected virtual void PositionSelf( ref PositionElementsInfo info )
        {
        }

        public virtual void CreateUIElement( ref PositionElementsInfo info, ItemBase itemArg )
        {
        }

        public virtual LineItem TrimTrailingSpaces( ref PositionElementsInfo info, LineItem item )
        {
            return item;
        }

        public virtual void SplitFromLastBreakPoint( ref PositionElementsInfo info, LineItem item, out LineItem item1, out LineItem item2 )
        {
            item1 = item;
            item2 = null;
        }

        public virtual void CleanUpLineItem( ref PositionElementsInfo info, LineItem item )
        {
        }

        internal virtual int PrefixCaretPositionCount
        {
            get { return 0; }
        }

        internal virtual void RemovePrefixCaretPositions( FormattedTextEditInfo.Range range )
        {
        }

        internal virtual void ResetMeasurementCache( TextMeasureCacheCategory textMeasureCacheCategories )
        {
            foreach ( NodeBase node in this.childNodes )
                node.ResetMeasurementCache( textMeasureCacheCategories );
        }
    }

    /// <summary>
    /// Base of the nodes that flow inside a line, such as text.
    /// </summary>
    internal abstract class NodeInline : NodeBase
    {
    }
}
