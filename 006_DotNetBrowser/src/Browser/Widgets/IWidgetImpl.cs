using DotNetBrowser.Browser.Internal.Rpc;
using DotNetBrowser.Logging;
using Hnd = DotNetBrowser.Handlers;
using W = DotNetBrowser.Browser.Widgets;
using Geom = DotNetBrowser.Geometry;
using H = DotNetBrowser.Browser.Widgets.Handlers;
using DotNetBrowser.Browser.Widgets.Mac;

namespace DotNetBrowser.Browser.Widgets
{
    /// <summary>
    /// Widget implementation.
    /// </summary>
    internal interface IWidgetImpl : IWidget, IAutoDisposable
    {
        /// <summary>
        /// Updates the display.
        /// </summary>
        /// <param name="display">Display to be set.</param>
        void UpdateDisplay(Display display);
    }
}
