using DotNetBrowser.Validation;

namespace DotNetBrowser.Print
{
    /// <summary>
    /// A range of page numbers.
    /// </summary>
    public sealed class PageRange
    {
        /// <summary>The starting page number of the range. The range is inclusive.</summary>
        public int From { get; }

        /// <summary>The ending page number of the range. The range is inclusive.</summary>
        public int To { get; }

        /// <summary>
        /// Initializes a range including <paramref name="from"/> and <paramref name="to"/>.
        /// </summary>
        /// <param name="from">The starting page number. The range is inclusive. The first page of the document is 1.</param>
        /// <param name="to">The ending page number. The range is inclusive.</param>
        /// <example>
        /// The following example creates the page range that includes 1, 2, 3, and 4.<br />
        /// <sub>
        /// <c>new PageRange(1, 4)</c>
        /// </sub>
        /// </example>
        public PageRange(int from, int to)
        {
            // Pages are numbered from 1, so zero and negatives are rejected.
            Validations.Integer.IsGreaterThanZero(from, nameof(from));
            // To must be at least From; a range of one page such as (3, 3) is allowed.
            Validations.Integer.InRange(to, from, int.MaxValue, nameof(to));

            To = to;
            From = from;
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            return obj is PageRange pageRange &&
                   Equals(pageRange);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            unchecked
            {
                // Unchecked because From * 397 can overflow for large page numbers. For example,
                // (1, 4) gives 397 ^ 4 = 393.
                return (From * 397) ^ To;
            }
        }

        private bool Equals(PageRange other)
        {
            // Ranges are compared by value, so two separate new PageRange(1, 4) objects are equal.
            return From == other.From && To == other.To;
        }
    }
}
