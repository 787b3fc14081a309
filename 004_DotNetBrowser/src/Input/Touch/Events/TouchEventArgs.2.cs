/*
 * Base class for touch event arguments. The constructor copies the supplied points into a list and
 * requires at least one point whose state equals the subclass's RequiredTouchState, throwing
 * InvalidEnumArgumentException otherwise. The abstract property can be read during base
 * construction because each subclass sets it with an auto-property initializer, which runs before
 * the base constructor. Equality compares key modifiers and the points in order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DotNetBrowser.Input.Keyboard.Events;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Input.Touch.Events
{
    /// <summary>
    /// Encapsulates information about a touch event.
    /// </summary>
    public abstract class TouchEventArgs : ITouchEventArgs
    {

        /// <summary>
        /// Required state for one of the touch points.
        /// </summary>
        internal abstract TouchState RequiredTouchState { get; }

        public IKeyModifiers KeyModifiers { get; set; } = new KeyModifiers();

        /// <summary>
        /// The points within a touch.
        /// </summary>
        public IReadOnlyList<ITouchPoint> TouchPoints { get; private set; }

        protected TouchEventArgs(IEnumerable<TouchPoint> touchPoints)
        {
            InitializeTouchPoints(touchPoints);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) { return false; }

            if (ReferenceEquals(this, obj)) { return true; }

            if (obj.GetType() != GetType()) { return false; }

            return Equals((TouchEventArgs) obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Points are compared pairwise by index, so the same points in a different order, such as
        /// [a, b] against [b, a], make the arguments unequal.
        /// </summary>
        private bool Equals(TouchEventArgs args)
        {
            if (!Equals(KeyModifiers, args.KeyModifiers) || TouchPoints.Count != args.TouchPoints.Count) { return false; }

            for (var i = 0; i < TouchPoints.Count; i++)
            {
                if (!TouchPoints[i].Equals(args.TouchPoints[i])) { return false; }
            }

            return true;
        }

        private void InitializeTouchPoints(IEnumerable<TouchPoint> points)
        {
            // A null collection is rejected before enumeration starts.
            Validations.Object.NotNull(points, nameof(points));

            var foundWantedPoint = false;
            var touchPoints = new List<ITouchPoint>();
            foreach (var touchPoint in points)
            {
                touchPoints.Add(touchPoint);
                // The |= keeps the flag once it is set: for a Moved event with points in states
                // Started then Moved, the flag is false after the first point and true after the
                // second.
                foundWantedPoint |= touchPoint.TouchState == RequiredTouchState;
            }

            // An empty collection always ends here, since no point can match the required state.
            if (!foundWantedPoint)
            {
                var message = $"At least one touch point with state {RequiredTouchState} should be specified.";
                throw new InvalidEnumArgumentException(message);
            }

            TouchPoints = touchPoints;
        }
    }
}
