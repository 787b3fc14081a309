using System.Diagnostics.CodeAnalysis;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc.Connections;

namespace DotNetBrowser.Browser.Widgets
{
    /// <summary>
    /// An RPC service of <see cref="IRenderWidgets"/>.
    /// </summary>
    internal class RenderWidgetsRpcService :
        ConnectionStateListener,
        IRenderWidgets
    {
        /// <summary>
        /// The enclosing browser.
        /// </summary>
        internal IBrowserImpl Browser { get; }

        /// <summary>
        /// The RPC service of the browser widget.
        /// </summary>
        private readonly BrowserWidgetRpcService browserWidgetRpcService;

        /// <summary>
        /// The only <see cref="IRenderWidget"/>.
        /// </summary>
        public IRenderWidget ActiveWidget => browserWidgetRpcService;

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public RenderWidgetsRpcService(IBrowserImpl browser, IConnection connection)
            : base(connection)
        {
            Browser = browser;
            // The single widget is created here and ActiveWidget always returns this same
            // instance.
            browserWidgetRpcService = new BrowserWidgetRpcService(Browser, Connection, false);
        }

        protected override void PerformDisposing()
        {
            // The child service is disposed before the base listener.
            browserWidgetRpcService.Dispose();
            base.PerformDisposing();
        }
    }
}
