/*
 * Immutable unsigned width and height with value equality; IsEmpty only needs both dimensions to
 * be zero, and Empty is one shared zero instance.
 */
namespace DotNetBrowser.Geometry
{
    public class Size
    {
        public static readonly Size Empty = new Size(0, 0);

        public uint Height { get; }

        public bool IsEmpty => Width == 0 && Height == 0;

        public uint Width { get; }

        public Size(uint width, uint height)
        {
            Width = width;
            Height = height;
        }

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

            return Equals((Size) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Inside unchecked, values above int.MaxValue wrap to negative numbers instead of
                // failing; height 1 and width 2 give 397 ^ 2 = 399.
                return ((int) Height * 397) ^ (int) Width;
            }
        }

        public override string ToString()
        {
            return $"{nameof(Size)}({Width}, {Height})";
        }

        protected bool Equals(Size other)
        {
            return Height == other.Height && Width == other.Width;
        }
    }
}
