/*
 * Common drag event data with non-null defaults: each instance gets its own key modifiers, and
 * both locations start as the shared Point.Empty.
 */
using DotNetBrowser.Geometry;
using DotNetBrowser.Input.Keyboard.Events;

namespace DotNetBrowser.Input.DragAndDrop.Events
{
    internal class DragDropEventArgs : IDragDropEventArgs
    {
        public IKeyModifiers KeyModifiers { get; set; } = new KeyModifiers();

        public Point Location { get; set; } = Point.Empty;

        public Point LocationOnScreen { get; set; } = Point.Empty;
    }
}
