/*
 * Axis-aligned rectangle made of an origin Point and an unsigned Size, with helpers for its center
 * and for containment tests that count the edges as inside. Equality and hashing defer to Point
 * and Size.
 */
namespace DotNetBrowser.Geometry
{
    public sealed class Rectangle
    {
        /// <summary>
        /// Unlike Size.IsEmpty, this also needs the origin at (0,0), so a zero-size rectangle at
        /// (5,5) is not empty.
        /// </summary>
        public bool IsEmpty => Origin.X == 0 && Origin.Y == 0 && Size.Width == 0 && Size.Height == 0;

        public Point Origin { get; }

        public Size Size { get; }

        public Rectangle(Point origin, Size size)
        {
            Origin = origin;
            Size = size;
        }

        public Rectangle(int x, int y, uint width, uint height)
        {
            Origin = new Point(x, y);
            Size = new Size(width, height);
        }

        public Point Center()
        {
            // Halves with unsigned integer division, so odd sizes round down: origin (10,20) with
            // size (31,40) gives (25,40).
            int x = Origin.X + (int) (Size.Width / 2);
            int y = Origin.Y + (int) (Size.Height / 2);
            return new Point(x, y);
        }

        public bool Contains(Point point)
        {
            if (point is null)
            {
                return false;
            }

            // Edges are inclusive: with origin (10,20) and size (30,40), both (10,20) and (40,60)
            // are inside. Adding a uint to an int promotes the sum to long, so the right and
            // bottom bounds do not wrap.
            return Origin.X <= point.X &&
                   Origin.Y <= point.Y &&
                   Origin.X + Size.Width >= point.X &&
                   Origin.Y + Size.Height >= point.Y;
        }

        public bool Contains(Rectangle other)
        {
            // A null rectangle gives a null origin, which Contains(Point) rejects, so the result
            // is false. Otherwise both the origin and the far corner at origin plus size must lie
            // inside.
            Point otherOrigin = other?.Origin;
            Point otherEnd = new Point(
            (int) (other?.Size?.Width + otherOrigin?.X ?? 0),
            (int) (other?.Size?.Height + otherOrigin?.Y ?? 0));
            return Contains(otherOrigin) && Contains(otherEnd);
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

            return Equals((Rectangle) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = Origin != null ? Origin.GetHashCode() : 0;
                return (hashCode * 397) ^ (Size != null ? Size.GetHashCode() : 0);
            }
        }

        public override string ToString()
        {
            return $"{nameof(Origin)}: {Origin}, {nameof(Size)}: {Size}";
        }

        private bool Equals(Rectangle other)
        {
            return Equals(Origin, other.Origin) && Equals(Size, other.Size);
        }
    }
}
