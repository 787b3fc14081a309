using System.Collections.Generic;
using DotNetBrowser.Util;

namespace DotNetBrowser.Input.Touch.Events
{
    /// <summary>
    ///     Represents the class that can be used to hold canceled touch points.
    /// </summary>
    public sealed class TouchCanceledEventArgs : TouchEventArgs
    {
        /// <summary>
        /// Must stay an initializer. It runs before the base constructor, which reads this value to
        /// require at least one Canceled point.
        /// </summary>
        internal override TouchState RequiredTouchState { get; } = TouchState.Canceled;

        /// <summary>
        ///     Initializes a new instance of the <see cref="TouchCanceledEventArgs"></see> class.
        /// </summary>
        /// <param name="points">Touch points [params].</param>
        public TouchCanceledEventArgs(params TouchPoint[] points) : base(points)
        {
        }
        
        /// <summary>
        ///     Initializes a new instance of the <see cref="TouchCanceledEventArgs"></see> class.
        /// </summary>
        /// <param name="points">Events touches.</param>
        public TouchCanceledEventArgs(IEnumerable<TouchPoint> points) : base(points)
        {
        }
    }
}
