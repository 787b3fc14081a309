/*
 * Mutable set of five modifier-key flags, all false by default. Equals requires the exact same
 * type and compares every flag. The key, mouse and drag event classes each create their own
 * instance in a property initializer, so setting a flag on one event does not affect another.
 */
namespace DotNetBrowser.Input.Keyboard.Events
{
    public sealed class KeyModifiers : IKeyModifiers
    {
        public bool AltDown { get; set; }

        public bool AltGraphDown { get; set; }

        public bool ControlDown { get; set; }

        public bool MetaDown { get; set; }

        public bool ShiftDown { get; set; }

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

            return Equals((KeyModifiers) obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        private bool Equals(KeyModifiers other)
        {
            return AltDown == other.AltDown && AltGraphDown == other.AltGraphDown &&
                   ShiftDown == other.ShiftDown && ControlDown == other.ControlDown && MetaDown == other.MetaDown;
        }
    }
}
