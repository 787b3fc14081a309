/*
 * Holds touch event data for subclasses, each of which names the touch state it needs through
 * RequiredTouchState. The constructor copies the given points into a list and throws unless at
 * least one point has that state. Equality checks the runtime type, the key modifiers and the
 * points pairwise in order.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DotNetBrowser.Input.Keyboard.Events;
using DotNetBrowser.Util;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Input.Touch.Events
{
    /// <summary>
    ///     Represents the class that can be used to hold touch events information.
    /// </summary>
    public abstract class TouchEventArgs: ITouchEventArgs
    {
        /// <summary>
        /// Subclasses give this a getter-only property initializer, which C# runs before the base
        /// constructor, so the value is already set when InitializeTouchPoints reads it.
        /// </summary>
        internal abstract TouchState RequiredTouchState { get; }

        /// <summary>
        ///      Returns touch points.
        /// </summary>
        public IReadOnlyList<ITouchPoint> TouchPoints { get; private set; }
        /// <summary>
        ///     Returns key modifiers.
        /// </summary>
        public IKeyModifiers KeyModifiers { get; set; } = new KeyModifiers();

        /// <summary>
        ///     Initializes a new instance of the <see cref="ITouchEventArgs"></see> class.
        /// </summary>
        /// <param name="touchPoints">The events touches.</param>
        protected TouchEventArgs(IEnumerable<TouchPoint> touchPoints)
        {
            InitializeTouchPoints(touchPoints);
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((TouchEventArgs) obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        private bool Equals(TouchEventArgs args)
        {
            // The counts are compared first, so the loop below never indexes past the end of
            // args.TouchPoints.
            if (!Equals(KeyModifiers, args.KeyModifiers) || TouchPoints.Count != args.TouchPoints.Count)
            {
                return false;
            }
            for (int i = 0; i < TouchPoints.Count; i++)
            {
                // Order matters: the same points in a different order are not equal.
                if (!TouchPoints[i].Equals(args.TouchPoints[i]))
                {
                    return false;
                }
            }
            return true;
        }

        private void InitializeTouchPoints(IEnumerable<TouchPoint> points)
        {
            Validations.Object.NotNull(points, nameof(points));
            bool hasTouchedPoint = false;
            var list = new List<ITouchPoint>();
            // Every point is kept, whatever its state. For a moved event, one Started point plus
            // one Moved point passes the check.
            foreach (TouchPoint touchPoint in points)
            {
                list.Add(touchPoint);
                hasTouchedPoint |= touchPoint.TouchState == RequiredTouchState;
            }
            // An empty sequence never sets the flag, so it throws too.
            if (!hasTouchedPoint)
            {
                string message = $"At least one touch point with state {RequiredTouchState} should be specified.";
                throw new InvalidEnumArgumentException(message);
            }
            // The list is assigned only after the check passes.
            TouchPoints = list;
        }
    }
}
