using System.Collections.Generic;

namespace DotNetBrowser.Input.Touch.Events
{
    /// <summary>
    /// Encapsulates information about a touch ended event.
    /// </summary>
    public sealed class TouchEndedEventArgs : TouchEventArgs
    {
        /// <summary>
        /// At least one point passed in must have this state.
        /// </summary>
        internal override TouchState RequiredTouchState { get; } = TouchState.Ended;

        /// <summary>
        /// Creates a new <see cref="TouchEndedEventArgs"/> instance with the specified touch points array.
        /// </summary>
        /// <param name="points">The collection of touch points.</param>
        public TouchEndedEventArgs(params TouchPoint[] points) : base(points) { }

        /// <summary>
        /// Creates a new <see cref="TouchEndedEventArgs"/> instance with the specified touch points.
        /// </summary>
        /// <param name="points">The collection of touch points.</param>
        public TouchEndedEventArgs(IEnumerable<TouchPoint> points) : base(points) { }
    }
}
