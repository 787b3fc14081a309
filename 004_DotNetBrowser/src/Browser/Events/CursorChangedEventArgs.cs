using System;
using DotNetBrowser.Geometry;
using DotNetBrowser.Ui;
using DotNetBrowser.Ui.Cursors;

namespace DotNetBrowser.Browser.Events
{
    /// <summary>
    /// Represents an event that a cursor has been changed for the browser window.
    /// <para>Note: In case the cursor type is CURSOR_CUSTOM, the {@link #getBitmap() bitmap} and {@link #getHotspot() hotspot} properties may be specified, otherwise default cursor
    /// appearance is used.</para>
    /// </summary>
    public sealed class CursorChangedEventArgs : System.EventArgs
    {
        /// <summary>
        /// Returns the bitmap information for the custom cursor.
        /// </summary>
        public Bitmap Bitmap { get; internal set; }

        /// <summary>
        /// Returns the type of cursor.
        /// </summary>
        public CursorType CursorType { get; }

        /// <summary>
        /// Returns the hotspot coordinates for the custom cursor.
        /// </summary>
        public Point Hotspot { get; internal set; }

        /// <summary>
        /// Only the cursor type is set here; Bitmap and Hotspot keep their defaults unless set
        /// afterwards.
        /// </summary>
        internal CursorChangedEventArgs(CursorType cursorType)
        {
            CursorType = cursorType;
        }
    }
}
