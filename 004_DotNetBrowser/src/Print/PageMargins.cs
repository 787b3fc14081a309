using DotNetBrowser.Validation;

namespace DotNetBrowser.Print
{
    /// <summary>A rectangular section of a printed page where content cannot be printed.</summary>
    /// <remarks>
    /// The printer's capabilities determines the smallest
    /// effective margins. <see cref="Capabilities"/> provides the printable bounds information.<br />
    /// Margins are set in microns. Zero sets the printer default.
    /// </remarks>
    public sealed class PageMargins
    {
        /// <summary>Gets the default margins. All paper sizes must provide this value.</summary>
        public static readonly PageMargins Default = new PageMargins(true, false);

        /// <summary>Gets a value that represents no margins.</summary>
        /// <remarks>Printer capabilities determine the smallest effective margins.</remarks>
        public static readonly PageMargins None = new PageMargins(false, true);

        /// <summary>Creates margins.</summary>
        /// <param name="left">The left margin in microns.</param>
        /// <param name="right">The right margin in microns.</param>
        /// <param name="top">The top margin in microns.</param>
        /// <param name="bottom">The bottom margin in microns.</param>
        public PageMargins(int left, int right, int top, int bottom)
        {
            // Only negatives are rejected. Zero passes and leaves that side to the printer
            // default, so new PageMargins(0, 0, 0, 0) differs from None.
            Validations.Integer.IsGreaterOrEqualToZero(left, nameof(left));
            Validations.Integer.IsGreaterOrEqualToZero(right, nameof(right));
            Validations.Integer.IsGreaterOrEqualToZero(top, nameof(top));
            Validations.Integer.IsGreaterOrEqualToZero(bottom, nameof(bottom));

            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        /// <summary>
        /// Builds only the Default and None sentinels. All four sides stay zero, so only these
        /// flags tell the sentinels apart from margins the caller sets.
        /// </summary>
        private PageMargins(bool isDefault, bool isNone)
        {
            IsDefault = isDefault;
            IsNone = isNone;
        }

        /// <summary>The bottom margin in microns.</summary>
        public int Bottom { get; }

        /// <summary>The left margin in microns.</summary>
        public int Left { get; }

        /// <summary>The right margin in microns.</summary>
        public int Right { get; }

        /// <summary>The top margin in microns.</summary>
        public int Top { get; }

        /// <summary>
        /// True only on Default; no public constructor can set it.
        /// </summary>
        internal bool IsDefault { get; }

        /// <summary>
        /// True only on None. None and Default both have zero sides and differ only in these flags.
        /// </summary>
        internal bool IsNone { get; }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // Null is never equal, even though a null argument would otherwise fall to the type
            // check below.
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // The private overload below compares every field, so two separately built margins
            // with equal sides count as equal.
            return obj is PageMargins pageMargins && Equals(pageMargins);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Wrapping overflow is expected in the multiply-xor chain, and unchecked keeps it from
            // throwing in checked builds.
            unchecked
            {
                var hashCode = Bottom;
                hashCode = (hashCode * 397) ^ Left;
                hashCode = (hashCode * 397) ^ Right;
                hashCode = (hashCode * 397) ^ Top;
                // The flags are part of the hash so that Default and None, which have identical
                // sides, usually land in different buckets.
                hashCode = (hashCode * 397) ^ IsDefault.GetHashCode();
                hashCode = (hashCode * 397) ^ IsNone.GetHashCode();

                return hashCode;
            }
        }

        private bool Equals(PageMargins other)
        {
            // Must cover the same fields as GetHashCode, or equal objects could hash differently.
            return Bottom == other.Bottom &&
                   Left == other.Left &&
                   Right == other.Right &&
                   Top == other.Top &&
                   IsDefault == other.IsDefault &&
                   IsNone == other.IsNone;
        }
    }
}
