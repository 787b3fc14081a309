/*
 * Mutable set of five mouse-button flags, all false by default. Equals requires the exact same
 * type and compares every flag, so two instances that both have only PrimaryButtonDown set are
 * equal. MouseMovedEventArgs gives each event its own instance.
 */
namespace DotNetBrowser.Input.Mouse.Events
{
    public sealed class MouseModifiers : IMouseModifiers
    {
        public bool BackButtonDown { get; set; }

        public bool ForwardButtonDown { get; set; }

        public bool MiddleButtonDown { get; set; }

        public bool PrimaryButtonDown { get; set; }

        public bool SecondaryButtonDown { get; set; }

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

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((MouseModifiers) obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        private bool Equals(MouseModifiers other)
        {
            return PrimaryButtonDown == other.PrimaryButtonDown &&
                   SecondaryButtonDown == other.SecondaryButtonDown && MiddleButtonDown == other.MiddleButtonDown &&
                   BackButtonDown == other.BackButtonDown && ForwardButtonDown == other.ForwardButtonDown;
        }
    }
}
