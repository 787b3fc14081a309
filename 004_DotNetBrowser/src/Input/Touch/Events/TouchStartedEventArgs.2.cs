using System.Collections.Generic;

namespace DotNetBrowser.Input.Touch.Events
{
    /// <summary>
    /// Encapsulates information about a touch started event.
    /// </summary>
    public sealed class TouchStartedEventArgs : TouchEventArgs
    {
        /// <summary>
        /// At least one point passed in must have this state.
        /// </summary>
        internal override TouchState RequiredTouchState { get; } = TouchState.Started;

        /// <summary>
        /// Creates a new <see cref="TouchStartedEventArgs"/> instance with the specified touch points array.
        /// </summary>
        /// <param name="points">The collection of touch points.</param>
        public TouchStartedEventArgs(params TouchPoint[] points) : base(points) { }

        /// <summary>
        /// Creates a new <see cref="TouchStartedEventArgs"/> instance with the specified touch points.
        /// </summary>
        /// <param name="points">The collection of touch points.</param>
        public TouchStartedEventArgs(IEnumerable<TouchPoint> points) : base(points) { }
    }
}
