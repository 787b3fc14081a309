/*
 * Immutable ellipse described by two radii and a rotation angle, compared by value within a fixed
 * tolerance.
 */
using System;

namespace DotNetBrowser.Geometry
{
    public sealed class Ellipse
    {
        /// <summary>
        /// Largest difference per component that still counts as equal; values that differ by 1e-05
        /// or more compare unequal.
        /// </summary>
        private const float Tolerance = 1e-05f;

        public float RadiusX { get; }

        public float RadiusY { get; }

        public float RotationAngle { get; }

        public Ellipse(float radiusX, float radiusY, float rotationAngle = 0)
        {
            RadiusX = radiusX;
            RadiusY = radiusY;
            RotationAngle = rotationAngle;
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

            return Equals((Ellipse) obj);
        }

        public override int GetHashCode() => Combine(
        Combine(RadiusX.GetHashCode(), RadiusY.GetHashCode()),
        RotationAngle.GetHashCode());

        /// <summary>
        /// Rotates h1 left by 5 bits, adds the original h1 and then XORs h2; + binds tighter than
        /// ^, so this computes (rol5 + h1) ^ h2.
        /// </summary>
        private static int Combine(int h1, int h2)
        {
            uint rol5 = ((uint) h1 << 5) | ((uint) h1 >> 27);
            return (int) rol5 + h1 ^ h2;
        }

        private bool Equals(Ellipse other)
        {
            // All three components must lie within Tolerance, so radii of 2.0 and 2.000005 count
            // as equal.
            return Math.Abs(RotationAngle - other.RotationAngle) < Tolerance &&
                   Math.Abs(RadiusX - other.RadiusX) < Tolerance && Math.Abs(RadiusY - other.RadiusY) < Tolerance;
        }
    }
}
