using System.Collections.Generic;
using System.Windows.Forms;
using DotNetBrowser.Browser.Events;
using DotNetBrowser.Ui.Cursors;

namespace DotNetBrowser.WinForms.Cursors
{
    /// <summary>
    /// Maps browser cursor types onto the standard Windows Forms cursors.
    /// </summary>
    internal static class CursorExtensions
    {
        /// <summary>
        /// Types without a Windows Forms cursor of their own, custom bitmaps included, show the
        /// default arrow.
        /// </summary>
        public static Cursor ToCursor(this CursorChangedEventArgs args)
        {
            return StandardCursors.TryGetValue(args.CursorType, out var cursor)
                ? cursor
                : System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Several browser types share one Windows Forms cursor, such as East, West and East-West
        /// resize all showing SizeWE. Keys have to stay unique, or the initializer throws when the
        /// type is first used. Static field initializers run before any static member, so the map
        /// is ready on the first call of ToCursor.
        /// </summary>
        private static readonly IReadOnlyDictionary<CursorType, Cursor> StandardCursors =
            new Dictionary<CursorType, Cursor>
            {
                { CursorType.Cross, System.Windows.Forms.Cursors.Cross },
                { CursorType.Hand, System.Windows.Forms.Cursors.Hand },
                { CursorType.IBeam, System.Windows.Forms.Cursors.IBeam },
                { CursorType.Wait, System.Windows.Forms.Cursors.WaitCursor },
                { CursorType.Help, System.Windows.Forms.Cursors.Help },
                { CursorType.EastResize, System.Windows.Forms.Cursors.SizeWE },
                { CursorType.WestResize, System.Windows.Forms.Cursors.SizeWE },
                { CursorType.EastWestResize, System.Windows.Forms.Cursors.SizeWE },
                { CursorType.ColumnResize, System.Windows.Forms.Cursors.VSplit },
                { CursorType.NorthResize, System.Windows.Forms.Cursors.SizeNS },
                { CursorType.SouthResize, System.Windows.Forms.Cursors.SizeNS },
                { CursorType.NorthSouthResize, System.Windows.Forms.Cursors.SizeNS },
                { CursorType.RowResize, System.Windows.Forms.Cursors.HSplit },
                { CursorType.NorthEastResize, System.Windows.Forms.Cursors.SizeNESW },
                { CursorType.SouthWestResize, System.Windows.Forms.Cursors.SizeNESW },
                { CursorType.NorthEastSouthWestResize, System.Windows.Forms.Cursors.SizeNESW },
                { CursorType.NorthWestResize, System.Windows.Forms.Cursors.SizeNWSE },
                { CursorType.SouthEastResize, System.Windows.Forms.Cursors.SizeNWSE },
                { CursorType.NorthWestSouthEastResize, System.Windows.Forms.Cursors.SizeNWSE },
                { CursorType.MiddlePanning, System.Windows.Forms.Cursors.NoMove2D },
                { CursorType.Move, System.Windows.Forms.Cursors.SizeAll },
                { CursorType.Progress, System.Windows.Forms.Cursors.AppStarting },
                { CursorType.NoDrop, System.Windows.Forms.Cursors.No },
                { CursorType.NotAllowed, System.Windows.Forms.Cursors.No }
            };
    }
}
