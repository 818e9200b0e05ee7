using System;

namespace Infragistics.Win.FormattedLinkLabel
{
    /// <summary>
    /// Editing state of a layout. While it is set, text elements carry the caret range of the
    /// characters they show.
    /// </summary>
    internal class FormattedTextEditInfo
    {
        private EditorOwner owner;
        private object ownerContext;

        internal FormattedTextEditInfo( EditorOwner owner, object ownerContext )
        {
            this.owner = owner;
            this.ownerContext = ownerContext;
        }

        internal EditorOwner Owner
        {
            get { return this.owner; }
        }

        internal object OwnerContext
        {
            get { return this.ownerContext; }
        }

        /// <summary>
        /// A run of caret positions (characters) from Start, Length long.
        /// </summary>
        internal struct Range
        {
            internal int Start;
            internal int Length;

            internal Range( int start, int length )
            {
                this.Start = start;
                this.Length = length;
            }

            /// <summary>
            /// Clips this range to the part it shares with range. Without any overlap it becomes
            /// empty, at a position that still lies inside or at the end of this range.
            /// </summary>
            internal void Intersect( Range range )
            {
                int end = Math.Min( this.Start + this.Length, range.Start + range.Length );
                int start = Math.Min( Math.Max( this.Start, range.Start ), this.Start + this.Length );

                this.Start = start;
                this.Length = Math.Max( 0, end - start );
            }

            public override string ToString( )
            {
                return "(" + this.Start + "," + this.Length + ")";
            }
        }
    }
}
