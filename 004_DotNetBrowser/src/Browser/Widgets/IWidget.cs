/*
 * Common contract for both widget kinds, IRenderWidget and IWindowedWidget: DPI awareness,
 * platform, scale factor, focus, visibility, bounds, and minimize and restore. Show, Hide and
 * SetBounds return Task and must be awaited to observe completion. Focus, Unfocus, Minimize and
 * Restore are synchronous.
 */
namespace DotNetBrowser.Browser.Widgets
{
    using System.Threading.Tasks;
    using DotNetBrowser.Browser.Widgets.Handlers;
    using DotNetBrowser.Geometry;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.Os;

    internal interface IWidget : IAutoDisposable
    {
        bool IsDpiAware { get; set; }

        Platform Platform { get; }

        double ScaleFactor { get; }

        IHandler<TakeFocusParameters, TakeFocusResponse> TakeFocusHandler { get; set; }

        long FindWindowOwner(string windowClassName, string windowCaption, Rectangle rect);

        bool Focus();

        /// <summary>
        /// Overload that states why focus is given; both overloads report success as bool.
        /// </summary>
        bool Focus(FocusCause cause);

        Task Hide();

        /// <summary>
        /// Minimizes the window to the Taskbar
        /// </summary>
        void Minimize();

        /// <summary>
        /// Restores the window from Taskbar
        /// </summary>
        void Restore();

        /// <summary>
        /// Takes the location both relative to the parent and on screen, with the size.
        /// </summary>
        Task SetBounds(Point location, Point locationOnScreen, Size size);

        Task Show();

        void Unfocus();
    }
}
