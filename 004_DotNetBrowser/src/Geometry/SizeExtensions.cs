/*
 * Scales a Size by dividing or multiplying each dimension by a factor and rounding to the nearest
 * whole value. Math.Round uses banker's rounding, so 101 / 2 = 50.5 becomes 50 and 103 / 2 = 51.5
 * becomes 52.
 */
using System;

namespace DotNetBrowser.Geometry
{
    internal static class SizeExtensions
    {
        internal static Size ScaleDown(this Size size, double scaleFactor)
        {
            return new Size(
                (uint) Math.Round(size.Width / scaleFactor), (uint) Math.Round(size.Height / scaleFactor));
        }

        internal static Size ScaleUp(this Size size, double scaleFactor)
        {
            return new Size(
                (uint) Math.Round(size.Width * scaleFactor), (uint) Math.Round(size.Height * scaleFactor));
        }
    }
}
