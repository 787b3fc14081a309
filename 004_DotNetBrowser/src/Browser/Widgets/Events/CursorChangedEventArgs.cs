/*
 * Carries a render widget's cursor change, with the cursor type fixed at construction and the
 * bitmap and hotspot filled in afterwards from inside the assembly.
 */
namespace DotNetBrowser.Browser.Widgets.Events
{
    using DotNetBrowser.Geometry;
    using DotNetBrowser.Ui;
    using DotNetBrowser.Ui.Cursors;
 
    internal sealed class CursorChangedEventArgs : RenderWidgetEventArgs
    {
        public Bitmap Bitmap { get; internal set; }
 
        public CursorType CursorType { get; }
        public Point Hotspot { get; internal set; }
 
        /// <summary>
        /// Bitmap and Hotspot stay unset here until assigned through their internal setters.
        /// </summary>
        internal CursorChangedEventArgs(IRenderWidget widget, CursorType cursorType) : base(widget)
        {
            CursorType = cursorType;
        }
    }
}
