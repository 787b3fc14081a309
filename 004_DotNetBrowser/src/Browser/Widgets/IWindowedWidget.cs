/*
 * Widget for the hardware-accelerated path. It is bound to a native handle with Attach, which
 * reports success asynchronously, and released with Detach.
 */
namespace DotNetBrowser.Browser.Widgets
{
    using System;
    using System.Threading.Tasks;
    using DotNetBrowser.Engine.OnScreenKeyboard;
    using DotNetBrowser.Geometry;

    internal interface IWindowedWidget : IWidget
    {
        IOnScreenKeyboard OnScreenKeyboard { get; }

        Task<bool> Attach(UInt64 handle, Size windowInitialSize);

        Task Detach();

        void SetPreferredScaleFactor(double scaleFactor);
    }
}
