using System.Text;

namespace Infragistics.Win.FormattedLinkLabel
{
    /// <summary>
    /// Character helpers shared by the markup parser and the text layout.
    /// </summary>
    internal static class Parser
    {
        /// <summary>
        /// Whitespace is where text may break. A non-breaking space is not whitespace here.
        /// </summary>
        internal static bool IsWhiteSpace( char c )
        {
            return '\u00A0' != c && char.IsWhiteSpace( c );
        }

        internal static bool IsWhiteSpace( string text, int index )
        {
            return IsWhiteSpace( text[index] );
        }

        internal static string Substring( string text, int startIndex, int length )
        {
            return text.Substring( startIndex, length );
        }

        /// <summary>
        /// Escapes text so that it reads back as the same text from markup. Markup collapses a run of
        /// whitespace into one space, so with escapeSpaces every space that starts the text or follows
        /// other whitespace is written as a character reference.
        /// </summary>
        internal static string EscapeText( string text, bool escapeSpaces )
        {
            StringBuilder sb = new StringBuilder( text.Length );

            for ( int i = 0; i < text.Length; i++ )
            {
                char c = text[i];

                if ( '&' == c )
                    sb.Append( "&amp;" );
                else if ( '<' == c )
                    sb.Append( "&lt;" );
                else if ( '>' == c )
                    sb.Append( "&gt;" );
                else if ( '\u00A0' == c )
                    sb.Append( "&nbsp;" );
                else if ( escapeSpaces && ' ' == c && ( 0 == i || IsWhiteSpace( text, i - 1 ) ) )
                    sb.Append( "&#32;" );
                else
                    sb.Append( c );
            }

            return sb.ToString( );
        }
    }
}
