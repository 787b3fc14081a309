/*
 * Key event that also carries the produced character text. Equality needs the exact same runtime
 * type, equal base key fields and an ordinal match of KeyChar, so a pressed event and a typed
 * event with identical fields are unequal.
 */
namespace DotNetBrowser.Input.Keyboard.Events
{
    public class KeyCharEventArgs : KeyEventArgs, IKeyCharEventArgs
    {
        public string KeyChar { get; set; }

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

            return Equals((KeyCharEventArgs) obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        protected bool Equals(KeyCharEventArgs other)
        {
            return base.Equals(other) && string.Equals(KeyChar, other.KeyChar);
        }
    }
}
