using DotNetBrowser.Geometry;

namespace DotNetBrowser.Input.Mouse.Events
{
    /// <summary>
    /// Encapsulates information about a mouse event.
    /// </summary>
    public abstract class MouseEventArgs : IMouseEventArgs
    {
        /// <summary>
        /// The <see cref="Point"/> representing a mouse event's position.
        /// </summary>
        public Point Location { get; set; } = Point.Empty;

        /// <summary>
        /// The <see cref="Point"/> representing a mouse event's position on screen.
        /// </summary>
        public Point LocationOnScreen { get; set; } = Point.Empty;

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) { return false; }

            if (ReferenceEquals(this, obj)) { return true; }

            // An exact type match is required.
            if (obj.GetType() != GetType()) { return false; }

            return Equals((MouseEventArgs)obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Uses the reference hash, unlike Equals, so equal instances may hash differently.
            return base.GetHashCode();
        }

        protected bool Equals(MouseEventArgs other)
        {
            // Only the two locations are compared; subclass fields such as Button and the
            // modifiers are ignored.
            return Equals(Location, other.Location) && Equals(LocationOnScreen, other.LocationOnScreen);
        }
    }
}
