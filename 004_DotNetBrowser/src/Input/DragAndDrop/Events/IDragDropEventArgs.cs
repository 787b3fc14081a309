using DotNetBrowser.Geometry;
using DotNetBrowser.Input.Keyboard.Events;

namespace DotNetBrowser.Input.DragAndDrop.Events
{
    /// <summary>
    /// Drag and drop event parameters.
    /// </summary>
    internal interface IDragDropEventArgs
    {
        /// <summary>
        /// Reflects the key's state, the indicator of the virtual key and whether it is a system key.
        /// </summary>
        IKeyModifiers KeyModifiers { get; }

        /// <summary>
        /// Provides mouse coordinates relative to the top left of the page's client area.
        /// </summary>
        Point Location { get; }

        /// <summary>
        /// Position in global coordinate system: screen, including Windows scale factor.
        /// </summary>
        Point LocationOnScreen { get; }
    }
}
