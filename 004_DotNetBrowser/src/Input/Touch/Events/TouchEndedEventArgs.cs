using System.Collections.Generic;
using DotNetBrowser.Util;

namespace DotNetBrowser.Input.Touch.Events
{
    /// <summary>
    ///     Represents the class that can be used to hold ended touch points.
    /// </summary>
    public sealed class TouchEndedEventArgs : TouchEventArgs
    {
        /// <summary>
        /// Must stay an initializer. It runs before the base constructor, which reads this value to
        /// require at least one Ended point.
        /// </summary>
        internal override TouchState RequiredTouchState { get; } = TouchState.Ended;

        /// <summary>
        ///     Initializes a new instance of the <see cref="TouchEndedEventArgs"></see> class.
        /// </summary>
        /// <param name="points">Touch points [params].</param>
        public TouchEndedEventArgs(params TouchPoint[] points) : base(points)
        {
        }
        
        /// <summary>
        ///     Initializes a new instance of the <see cref="TouchEndedEventArgs"></see> class.
        /// </summary>
        /// <param name="points">Events touches.</param>
        public TouchEndedEventArgs(IEnumerable<TouchPoint> points) : base(points)
        {
        }
    }
}
