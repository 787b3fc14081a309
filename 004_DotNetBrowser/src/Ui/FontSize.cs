/*
 * Wraps a positive integer size that converts implicitly to and from int, with equality and hash
 * based on the value alone.
 */
using DotNetBrowser.Validation;

namespace DotNetBrowser.Ui
{
    public sealed class FontSize
    {
        public int Value { get; }

        public FontSize(int value)
        {
            // Zero or a negative value throws ArgumentException, and this also applies to the
            // implicit conversion from int, so FontSize s = 0 throws.
            Validations.Integer.IsGreaterThanZero(value, nameof(value));
            Value = value;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            return !(obj is FontSize other) ? false : Equals(other);
        }

        public override int GetHashCode()
        {
            // Equal values give equal hashes because the hash is the value itself.
            return Value;
        }

        public static implicit operator int(FontSize size) => size.Value;
        public static implicit operator FontSize(int value) => new FontSize(value);

        private bool Equals(FontSize other)
        {
            return Value == other.Value;
        }
    }
}
