using Rpc = DotNetBrowser.Ui.Internal.Rpc;

namespace DotNetBrowser.Geometry
{
    /// <summary>
    /// Converts the geometry messages of the engine to the public geometry types and back.
    /// </summary>
    internal static class GeometryExtensions
    {
        /// <summary>
        /// An absent message reads as the empty point.
        /// </summary>
        internal static Point ToPoint(this Rpc.Point point) =>
            point == null ? Point.Empty : new Point(point.X, point.Y);

        internal static Rpc.Point ToPointRpc(this Point point) =>
            new Rpc.Point {X = point?.X ?? 0, Y = point?.Y ?? 0};

        /// <summary>
        /// Negative sizes from the engine are clamped to 0, since the public size is unsigned.
        /// </summary>
        internal static Size ToSize(this Rpc.Size size) =>
            size == null ? Size.Empty : new Size((uint) System.Math.Max(size.Width, 0), (uint) System.Math.Max(size.Height, 0));

        internal static Rpc.Size ToSizeRpc(this Size size) =>
            new Rpc.Size {Width = (int) (size?.Width ?? 0), Height = (int) (size?.Height ?? 0)};

        internal static Rectangle ToRectangle(this Rpc.Rect rect) =>
            new Rectangle(rect?.Origin.ToPoint() ?? Point.Empty, rect?.Size.ToSize() ?? Size.Empty);

        internal static Rpc.Rect ToRect(this Rectangle rectangle) =>
            new Rpc.Rect {Origin = rectangle.Origin.ToPointRpc(), Size = rectangle.Size.ToSizeRpc()};
    }
}
