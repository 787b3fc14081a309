using System.Collections.Generic;

namespace DotNetBrowser.Input.Touch.Events
{
    /// <summary>
    /// Encapsulates information about a touch moved event.
    /// </summary>
    public sealed class TouchMovedEventArgs : TouchEventArgs
    {
        /// <summary>
        /// At least one point passed in must have this state.
        /// </summary>
        internal override TouchState RequiredTouchState { get; } = TouchState.Moved;

        /// <summary>
        /// Creates a new <see cref="TouchMovedEventArgs"/> instance with the specified touch points array.
        /// </summary>
        /// <param name="points">The collection of touch points.</param>
        public TouchMovedEventArgs(params TouchPoint[] points) : base(points) { }

        /// <summary>
        /// Creates a new <see cref="TouchMovedEventArgs"/> instance with the specified touch points.
        /// </summary>
        /// <param name="points">The collection of touch points.</param>
        public TouchMovedEventArgs(IEnumerable<TouchPoint> points) : base(points) { }
    }
}
