using System.Collections.Generic;
using DotNetBrowser.Util;

namespace DotNetBrowser.Input.Touch.Events
{
    /// <summary>
    ///     Represents the class that can be used to hold moved touch points.
    /// </summary>
    public sealed class TouchMovedEventArgs : TouchEventArgs
    {
        /// <summary>
        /// Must stay an initializer. It runs before the base constructor, which reads this value to
        /// require at least one Moved point.
        /// </summary>
        internal override TouchState RequiredTouchState { get; } = TouchState.Moved;

        /// <summary>
        ///     Initializes a new instance of the <see cref="TouchMovedEventArgs"></see> class.
        /// </summary>
        /// <param name="points">Touch points [params].</param>
        public TouchMovedEventArgs(params TouchPoint[] points) : base(points)
        {
        }
        
        /// <summary>
        ///     Initializes a new instance of the <see cref="TouchMovedEventArgs"></see> class.
        /// </summary>
        /// <param name="points">Events touches.</param>
        public TouchMovedEventArgs(IEnumerable<TouchPoint> points) : base(points)
        {
        }
    }
}
