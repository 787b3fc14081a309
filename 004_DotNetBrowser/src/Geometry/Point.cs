/*
 * Immutable integer point with value equality; Empty is one shared origin instance, which can be
 * shared because X and Y cannot change.
 */
namespace DotNetBrowser.Geometry
{
    public sealed class Point
    {
        public static readonly Point Empty = new Point(0, 0);

        public int X { get; }

        public int Y { get; }

        public Point(int x, int y)
        {
            X = x;
            Y = y;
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

            return Equals((Point) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Multiplies X by 397 before the XOR so that swapped coordinates usually hash
                // differently: (1,2) gives 399 and (2,1) gives 795.
                return X * 397 ^ Y;
            }
        }

        public override string ToString()
        {
            return $"{nameof(Point)}({X}, {Y})";
        }

        private bool Equals(Point other)
        {
            return X == other.X && Y == other.Y;
        }
    }
}
