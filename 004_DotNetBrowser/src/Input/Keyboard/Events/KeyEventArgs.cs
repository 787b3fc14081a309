/*
 * Key event fields with value equality over key location, modifiers and virtual key; the defaults
 * are the standard location and a fresh set of modifiers with every flag false.
 */
namespace DotNetBrowser.Input.Keyboard.Events
{
    public class KeyEventArgs : IKeyEventArgs
    {
        public KeyLocation KeyLocation { get; set; } = KeyLocation.Standard;

        public IKeyModifiers Modifiers { get; set; } = new KeyModifiers();

        public KeyCode VirtualKey { get; set; }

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
                // Requires an exact type match, so a KeyEventArgs never equals a
                // KeyReleasedEventArgs even when all fields match.
                return false;
            }

            return Equals((KeyEventArgs) obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        protected bool Equals(KeyEventArgs other)
        {
            // The static Equals treats two null modifier objects as equal and otherwise defers to
            // the modifiers' own Equals.
            return KeyLocation == other.KeyLocation && Equals(Modifiers, other.Modifiers) &&
                   VirtualKey == other.VirtualKey;
        }
    }
}
