using DotNetBrowser.Geometry;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Input.Touch.Events
{
    /// <summary>
    ///     Represents the class that can be used to hold touch point information.
    /// </summary>
    public sealed class TouchPoint : ITouchPoint
    {
        private Point locationOnWidget = Point.Empty;
        /// <summary>
        /// This default keeps TouchEllipse non-null when callers never set it.
        /// </summary>
        private Ellipse touchEllipse = new Ellipse(1, 1, 0);

        /// <summary>
        ///     Initializes a new instance of the <see cref="TouchPoint"></see> class.
        /// </summary>
        /// <param name="id">The touch identifier.</param>
        /// <param name="state">The touch state.</param>
        /// <param name="locationOnWidget">The position of this touch point in widget's coordinate space.</param>
        public TouchPoint(int id, TouchState state, Point locationOnWidget)
        {
            // Follows the same null rule as the LocationOnWidget setter used just below.
            Validations.Object.NotNull(locationOnWidget, nameof(locationOnWidget));
            Id = id;
            TouchState = state;
            LocationOnWidget = locationOnWidget;
        }

        /// <summary>
        ///     The touch point force while making a contact with the screen
        /// </summary>
        public float? Force { get; set; }

        /// <summary>
        ///     The unique identifier of a touch point.
        /// </summary>
        public int Id { get; }

        /// <summary>
        ///     The position of this touch point in the screen coordinate space.
        /// </summary>
        public Point LocationOnScreen { get; set; }

        /// <summary>
        ///     The position of this touch point in widget's coordinate space.
        /// </summary>
        public Point LocationOnWidget
        {
            get
            {
                return locationOnWidget;
            }
            set
            {
                Validations.Object.NotNull(value, nameof(value));
                locationOnWidget = value;
            }
        }

        /// <summary>
        ///     The outline of the touch area.
        /// </summary>
        public Ellipse TouchEllipse
        {
            get
            {
                return touchEllipse;
            }
            set
            {
                Validations.Object.NotNull(value, nameof(TouchEllipse));
                // RotationAngle must lie within 0 and 90. A rejected value leaves the previous
                // ellipse in place.
                Validations.Float.InRange(value.RotationAngle, 0, 90, nameof(value.RotationAngle));
                touchEllipse = value;
            }
        }

        /// <summary>
        ///     The state of this touch point.
        ///     Each touch point can move or stay still. A touch point is indicating the point of contact with the touchscreen  
        /// </summary>
        public TouchState TouchState { get; set; }

        /// <summary>
        ///     Compares two touch points.
        /// </summary>
        /// <param name="obj">The specified object to compare.</param>
        /// <returns>
        ///     True - if the <paramref name="obj" /> is equal to <see cref="TouchPoint" />
        ///     otherwise <code>false</code>.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            // Only another TouchPoint can be equal. Null and other types return false before the
            // fields are compared.
            return Equals((TouchPoint) obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        private bool Equals(TouchPoint point)
        {
            // Force matches when both are unset or both hold equal values. The widget location,
            // id, ellipse and screen location must match too.
            return LocationOnWidget.Equals(point.LocationOnWidget) && Force.HasValue == point.Force.HasValue &&
                   (!Force.HasValue || Force.Value.Equals(point.Force)) && Id == point.Id &&
                   TouchEllipse.Equals(point.TouchEllipse) && LocationOnScreen.Equals(point.LocationOnScreen);
        }
    }
}
