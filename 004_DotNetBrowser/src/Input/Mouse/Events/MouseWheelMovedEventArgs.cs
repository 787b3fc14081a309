/*
 * Wheel event that carries horizontal and vertical deltas, key modifiers and a scroll type that
 * defaults to unit scrolling.
 */
using DotNetBrowser.Input.Keyboard.Events;

namespace DotNetBrowser.Input.Mouse.Events
{
    public sealed class MouseWheelMovedEventArgs : MouseEventArgs, IMouseWheelMovedEventArgs
    {
        public float DeltaX { get; set; }

        public float DeltaY { get; set; }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Uses a type test instead of comparing GetType, which has the same effect because the
            // class is sealed.
            return obj is MouseWheelMovedEventArgs other && Equals(other);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public IKeyModifiers Modifiers { get; set; } = new KeyModifiers();

        public MouseScrollType ScrollType { get; set; } = MouseScrollType.UnitScroll;

        private bool Equals(MouseWheelMovedEventArgs other)
        {
            // float.Equals treats NaN as equal to NaN, unlike ==; only the members declared in
            // this class are compared.
            return DeltaX.Equals(other.DeltaX) && DeltaY.Equals(other.DeltaY) &&
                   Equals(Modifiers, other.Modifiers) && ScrollType == other.ScrollType;
        }
    }
}
