/*
 * Reads a font's Win32 text metrics: GetGDITextMetrics makes a GDI handle for the font, selects it
 * into the device context behind the Graphics, and reads TEXTMETRICW. It then restores the
 * previous font and frees both the handle and the context. The declarations need gdi32.dll, so
 * this runs only on Windows.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Infragistics.Win
{
    /// <summary>
    /// Win32 GDI calls. They need Windows' gdi32.dll.
    /// </summary>
    internal class NativeWindowMethods
    {
        /// <summary>
        /// Win32 TEXTMETRICW.
        /// </summary>
        [StructLayout( LayoutKind.Sequential, CharSet = CharSet.Unicode )]
        internal struct TextMetric
        {
            /// <summary>
            /// Field order and types must match TEXTMETRICW exactly, because the native call fills
            /// the structure by position under sequential layout.
            /// </summary>
            internal int tmHeight, tmAscent, tmDescent, tmInternalLeading, tmExternalLeading;
            internal int tmAveCharWidth, tmMaxCharWidth, tmWeight, tmOverhang, tmDigitizedAspectX, tmDigitizedAspectY;
            internal char tmFirstChar, tmLastChar, tmDefaultChar, tmBreakChar;
            internal byte tmItalic, tmUnderlined, tmStruckOut, tmPitchAndFamily, tmCharSet;
        }

        [DllImport( "gdi32.dll", CharSet = CharSet.Unicode )]
        internal static extern bool GetTextMetrics( IntPtr hdc, out TextMetric lptm );

        [DllImport( "gdi32.dll" )]
        internal static extern IntPtr SelectObject( IntPtr hdc, IntPtr hgdiobj );

        [DllImport( "gdi32.dll" )]
        internal static extern bool DeleteObject( IntPtr hObject );
    }

    internal static class Utilities
    {
        /// <summary>
        /// The GDI metrics of font on the device context of graphics.
        /// </summary>
        internal static NativeWindowMethods.TextMetric GetGDITextMetrics( Graphics graphics, Font font )
        {
            NativeWindowMethods.TextMetric metrics;
            IntPtr hfont = font.ToHfont( );
            IntPtr hdc = graphics.GetHdc( );
            try
            {
                // The previous font is kept so it can be selected back before the context is
                // released.
                IntPtr oldFont = NativeWindowMethods.SelectObject( hdc, hfont );
                NativeWindowMethods.GetTextMetrics( hdc, out metrics );
                NativeWindowMethods.SelectObject( hdc, oldFont );
            }
            finally
            {
                // Done in finally so the Graphics is usable again even if a GDI call throws, and
                // the handle from ToHfont is freed with DeleteObject.
                graphics.ReleaseHdc( hdc );
                NativeWindowMethods.DeleteObject( hfont );
            }

            return metrics;
        }
    }
}
