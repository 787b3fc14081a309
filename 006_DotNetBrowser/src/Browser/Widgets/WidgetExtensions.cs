using DotNetBrowser.Geometry;

namespace DotNetBrowser.Browser.Widgets
{
    /// <summary>
    /// The widget of a browser, and the conversion of the engine's scaled coordinates to the
    /// coordinates of the widget.
    /// </summary>
    internal static class WidgetExtensions
    {
        /// <summary>
        /// The windowed widget in hardware-accelerated mode, the render widget otherwise.
        /// </summary>
        internal static IWidget GetWidget(this IWidgetsProvider browser) =>
            browser.WindowedWidget ?? (IWidget) browser.RenderWidget;

        internal static Rectangle FromScaledBounds(this IWidget widget, Rectangle bounds)
        {
            var scaleFactor = widget.ScaleFactor;
            return new Rectangle(FromScaledLocation(widget, bounds.Origin),
                new Size((uint) (bounds.Size.Width / scaleFactor), (uint) (bounds.Size.Height / scaleFactor)));
        }

        internal static Point FromScaledLocation(this IWidget widget, Point location)
        {
            var scaleFactor = widget.ScaleFactor;
            return new Point((int) (location.X / scaleFactor), (int) (location.Y / scaleFactor));
        }
    }
}
