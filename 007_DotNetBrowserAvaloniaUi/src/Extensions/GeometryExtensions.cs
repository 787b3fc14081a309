/*
 * Converts points, sizes and rectangles in both directions between Avalonia's double-based types
 * and the browser's integer geometry.
 */
using Avalonia;

namespace DotNetBrowser.AvaloniaUi.Extensions
{
    /// <summary>
    /// Conversions between the toolkit geometry and the browser geometry. Toolkit coordinates are
    /// truncated to whole pixels.
    /// </summary>
    internal static class GeometryExtensions
    {
        internal static Geometry.Point ToPoint(this Point point)
        {
            // Casting truncates toward zero, so (3.7, -2.9) becomes (3, -2).
            return new Geometry.Point((int) point.X, (int) point.Y);
        }

        internal static Geometry.Point ToPoint(this PixelPoint point)
        {
            return new Geometry.Point(point.X, point.Y);
        }

        internal static PixelPoint ToPixelPoint(this Geometry.Point point)
        {
            return new PixelPoint(point.X, point.Y);
        }

        internal static Point ToUiPoint(this Geometry.Point point)
        {
            return new Point(point.X, point.Y);
        }

        internal static Size ToUiSize(this Geometry.Size size)
        {
            return new Size(size.Width, size.Height);
        }

        internal static Rect ToRect(this Geometry.Rectangle rectangle)
        {
            // The integer origin and size widen to doubles without loss, so this direction keeps
            // the exact values.
            return new Rect(rectangle.Origin.ToUiPoint(), rectangle.Size.ToUiSize());
        }

        internal static Geometry.Rectangle ToRectangle(this Rect rect)
        {
            // A rect at (10.6, 4.2) sized 99.9 by 50.5 becomes origin (10, 4) and size 99 by 50;
            // the width and height are cast to unsigned.
            return new Geometry.Rectangle((int) rect.X, (int) rect.Y, (uint) rect.Width, (uint) rect.Height);
        }
    }
}
