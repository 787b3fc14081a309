using System.Collections.Generic;
using DotNetBrowser.Input.Keyboard.Events;

namespace DotNetBrowser.Input.Touch.Events {
    /// <summary>
    /// Represents events for touch.
    /// </summary>
    public interface ITouchEventArgs {
        /// <summary>
        /// The keyboard modifiers associated with this event.
        /// </summary>
        IKeyModifiers KeyModifiers { get; }

        /// <summary>
        /// Contains information about all current touch points.
        /// </summary>
        IReadOnlyList<ITouchPoint> TouchPoints { get; }
    }
}
