using System.Collections.Generic;
using DotNetBrowser.Input.Keyboard.Events;
using DotNetBrowser.Util;

namespace DotNetBrowser.Input.Touch.Events
{
    /// <summary>
    ///     Represents the class that can be used to hold started touch points.
    /// </summary>
    public sealed class TouchStartedEventArgs : TouchEventArgs
    {
        /// <summary>
        /// Must stay an initializer. It runs before the base constructor, which reads this value to
        /// require at least one Started point.
        /// </summary>
        internal override TouchState RequiredTouchState { get; } = TouchState.Started;

        /// <summary>
        ///     Initializes a new instance of the <see cref="TouchStartedEventArgs"></see> class.
        /// </summary>
        /// <param name="points">Touch points [params].</param>
        public TouchStartedEventArgs(params TouchPoint[] points) : base(points)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="TouchStartedEventArgs"></see> class.
        /// </summary>
        /// <param name="points">Events touches.</param>
        public TouchStartedEventArgs(IEnumerable<TouchPoint> points) : base(points)
        {
        }
    }
}
