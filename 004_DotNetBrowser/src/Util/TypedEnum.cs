/*
 * Base for enum-like classes that wrap one value of type T; equality, hashing and ToString all
 * come from that value, so two instances holding equal values act as the same key.
 */
namespace DotNetBrowser.Util
{
    public abstract class TypedEnum<T>
    {
        public T Value { get; }

        protected TypedEnum(T value)
        {
            Value = value;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            return !(obj is TypedEnum<T> @enum) ? false : @enum.Value.Equals(Value);
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        public override string ToString()
        {
            return Value.ToString();
        }
    }
}
