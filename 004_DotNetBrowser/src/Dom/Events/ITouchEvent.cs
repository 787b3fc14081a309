using System.Collections.Generic;
using DotNetBrowser.Input.Touch.Events;

namespace DotNetBrowser.Dom.Events
{
    /// <summary>
    /// The touch event interface provides specific contextual information associated with touch events.
    /// </summary>
    public interface ITouchEvent : IUiKeyEventModifier
    {
        /// <summary>
        /// The touch points that changed in this event.
        /// </summary>
        IReadOnlyList<ITouchPoint> ChangedTouchPoints { get; }

        /// <summary>
        /// The touch points that started on the target element.
        /// </summary>
        IReadOnlyList<ITouchPoint> TargetTouchPoints { get; }

        /// <summary>
        /// All touch points currently in contact with the surface.
        /// </summary>
        IReadOnlyList<ITouchPoint> TouchPoints { get; }
    }
}
