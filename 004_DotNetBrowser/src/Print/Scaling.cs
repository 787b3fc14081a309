using DotNetBrowser.Validation;

namespace DotNetBrowser.Print
{
    /// <summary>
    /// Defines scaling.
    /// </summary>
    public sealed class Scaling
    {
        /// <summary>
        /// Default scaling. In most cases, the scaling value would be 100%.
        /// </summary>
        public static readonly Scaling Default = new Scaling(ScalingType.Default);

        /// <summary>
        /// Zero for Default, because only the custom constructor sets it.
        /// </summary>
        internal int ScaleFactor { get; }
        internal ScalingType Type { get; }

        /// <summary>
        /// Private, so instances come only from Default and Custom, which keeps ScaleFactor at 0 or
        /// within 10 to 200.
        /// </summary>
        private Scaling(ScalingType scalingType)
        {
            Type = scalingType;
        }

        private Scaling(int scaleFactor)
            : this(ScalingType.Custom)
        {
            ScaleFactor = scaleFactor;
        }

        /// <summary>
        /// Custom scaling. The scale factor must be within the range of 10-200. An effective range vary, since
        /// they depend on the content and the web page..
        /// </summary>
        public static Scaling Custom(int scaleFactor)
        {
            // The bounds are inclusive, so 10 and 200 are accepted and 9 or 201 throw.
            Validations.Integer.InRange(scaleFactor, 10, 200, nameof(scaleFactor));
            return new Scaling(scaleFactor);
        }

        /// <summary>
        /// Indicates whether scaling parameters are equal.
        /// </summary>
        private bool Equals(Scaling other)
        {
            // Both the type and the factor take part, so Default and a custom 100 are not equal
            // even if they print alike.
            return Type == other.Type && ScaleFactor == other.ScaleFactor;
        }

        /// <inheritdoc/>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Equality compares values, so two separate Custom(50) calls compare equal.
            return obj is Scaling && Equals((Scaling)obj);
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            // Default hashes to 0 (0 * 397 ^ 0). Custom(50) gives 1 * 397 ^ 50 = 447. Equal values
            // always give equal hashes because both fields are used.
            unchecked { return ((int)Type * 397) ^ ScaleFactor; }
        }

        internal enum ScalingType
        {
            Default,
            Custom
        }
    }
}
