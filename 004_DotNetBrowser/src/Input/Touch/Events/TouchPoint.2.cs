/*
 * Describes one touch point. The constructor requires a non-null widget location, and the
 * LocationOnWidget and TouchEllipse setters validate each new value. Equality covers the widget
 * and screen locations, force, id and ellipse.
 */
using System;
using DotNetBrowser.Geometry;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Input.Touch.Events
{
    /// <summary>
    /// Encapsulates information about a touch point.
    /// </summary>
    public sealed class TouchPoint : ITouchPoint
    {
        private Point locationOnWidget = Point.Empty;

        /// <summary>
        /// The field is set directly here, so this default does not pass through the setter's
        /// checks.
        /// </summary>
        private Ellipse touchEllipse = new Ellipse(1, 1, 0);

        public float? Force { get; set; }

        public int Id { get; }

        public Point LocationOnScreen { get; set; }

        public Point LocationOnWidget
        {
            get => locationOnWidget;
            set
            {
                Validations.Object.NotNull(value, nameof(value));
                locationOnWidget = value;
            }
        }

        /// <summary>
        /// Ellipse defining the shape of a touch point.
        /// </summary>
        public Ellipse TouchEllipse
        {
            get => touchEllipse;
            set
            {
                Validations.Object.NotNull(value, nameof(TouchEllipse));
                // Any ellipse whose rotation angle lies outside 0 to 90 degrees is rejected.
                Validations.Float.InRange(value.RotationAngle, 0.0f, 90.0f, nameof(Ellipse.RotationAngle));
                touchEllipse = value;
            }
        }

        public TouchState TouchState { get; set; }

        public TouchPoint(int id, TouchState state, Point locationOnWidget)
        {
            // The same check runs again inside the LocationOnWidget setter on the next assignment.
            Validations.Object.NotNull(locationOnWidget, nameof(locationOnWidget));

            Id = id;
            TouchState = state;
            LocationOnWidget = locationOnWidget;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) { return false; }

            if (ReferenceEquals(this, obj)) { return true; }

            if (obj.GetType() != GetType()) { return false; }

            return Equals((TouchPoint) obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// TouchState is not compared, so two points that differ only in state, such as Started and
        /// Moved, are equal. Force is a nullable float, so two null forces count as equal.
        /// </summary>
        private bool Equals(TouchPoint point)
        {
            return LocationOnWidget.Equals(point.LocationOnWidget) && Force.Equals(point.Force) && Id == point.Id &&
                   TouchEllipse.Equals(point.TouchEllipse) && LocationOnScreen.Equals(point.LocationOnScreen);
        }
    }
}
