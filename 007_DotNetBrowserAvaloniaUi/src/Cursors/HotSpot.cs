using Avalonia;
using Point = DotNetBrowser.Geometry.Point;

namespace DotNetBrowser.AvaloniaUi.Cursors
{
    /// <summary>
    /// Defines the offset from upper-left corner
    /// of a bitmap to the cursor hot spot.
    /// </summary>
    internal class HotSpot
    {
        public static HotSpot Empty = new HotSpot();

        public HotSpot()
        {
        }

        public HotSpot(Point point)
        {
            // A null point yields the origin offset (0, 0) rather than throwing.
            X = point?.X ?? 0;
            Y = point?.Y ?? 0;
        }

        public int X { get; set; }

        public int Y { get; set; }

        public static explicit operator PixelPoint(HotSpot hotSpot)
        {
            // A null hot spot converts to PixelPoint.Origin, matching HotSpot.Empty's zero offset.
            if (hotSpot == null)
            {
                return PixelPoint.Origin;
            }

            return new PixelPoint(hotSpot.X, hotSpot.Y);
        }
    }
}
