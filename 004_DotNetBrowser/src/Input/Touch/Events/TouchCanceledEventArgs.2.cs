using System.Collections.Generic;

namespace DotNetBrowser.Input.Touch.Events
{
    /// <summary>
    /// Encapsulates information about a touch canceled event.
    /// </summary>
    public sealed class TouchCanceledEventArgs : TouchEventArgs
    {
        /// <summary>
        /// At least one point passed in must have this state.
        /// </summary>
        internal override TouchState RequiredTouchState { get; } = TouchState.Canceled;

        /// <summary>
        /// Creates a new <see cref="TouchCanceledEventArgs"/> instance with the specified touch points array.
        /// </summary>
        /// <param name="points">The collection of touch points.</param>
        public TouchCanceledEventArgs(params TouchPoint[] points) : base(points) { }

        /// <summary>
        /// Creates a new <see cref="TouchCanceledEventArgs"/> instance with the specified touch points.
        /// </summary>
        /// <param name="points">The collection of touch points.</param>
        public TouchCanceledEventArgs(IEnumerable<TouchPoint> points) : base(points) { }
    }
}
