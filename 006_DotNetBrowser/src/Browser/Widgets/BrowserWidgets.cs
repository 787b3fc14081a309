using DotNetBrowser.Internals.Ipc.Connections;

namespace DotNetBrowser.Browser.Widgets
{
    /// <summary>
    /// Creates the widget of a browser.
    /// </summary>
    internal static class BrowserWidgets
    {
        public static BrowserWidgetRpcService Create(IBrowserImpl browser, IConnection connection) =>
            new BrowserWidgetRpcService(browser, connection);
    }
}
