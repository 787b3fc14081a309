using System;
using DotNetBrowser.Geometry;

namespace DotNetBrowser.Browser.Events
{
    /// <summary>
    /// Represents an event that a current page has requested an update of the browser bounds.
    /// </summary>
    public sealed class UpdateBoundsRequestedEventArgs : System.EventArgs
    {
        /// <summary>
        /// Returns a rectangle bounding a browser container.
        /// </summary>
        public Rectangle Bounds { get; }

        /// <summary>
        /// The bounds are stored as given.
        /// </summary>
        internal UpdateBoundsRequestedEventArgs(Rectangle bounds)
        {
            Bounds = bounds;
        }
    }
}
