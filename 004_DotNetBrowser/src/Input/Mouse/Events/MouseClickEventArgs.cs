using System;
using DotNetBrowser.Geometry;

namespace DotNetBrowser.Input.Mouse.Events
{
    /// <summary>
    /// Encapsulates information about a mouse single click.
    /// </summary>
    internal class MouseClickEventArgs : EventArgs
    {
        /// <summary>
        /// The <see cref="Point"/> representing a mouse click position.
        /// </summary>
        public Point Location { get; }

        /// <summary>
        /// Shorthand for a Point built from x and y.
        /// </summary>
        public MouseClickEventArgs(int x, int y) : this(new Point(x, y))
        {
        }

        /// <summary>
        /// Defaults to Point.Empty.
        /// </summary>
        public MouseClickEventArgs() : this(Point.Empty)
        {
        }

        public MouseClickEventArgs(Point location)
        {
            Location = location;
        }

    }
}
