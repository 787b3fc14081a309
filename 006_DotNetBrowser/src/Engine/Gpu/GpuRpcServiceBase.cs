using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc.Connections;

namespace DotNetBrowser.Engine.Gpu
{
    /// <summary>
    ///     Service receiving messages from Chromium to be displayed.
    /// </summary>
    internal class GpuRpcService : GpuRpcServiceBase<BrowserId>
    {
        /// <summary>
        /// Binds the base service to a browser target.
        /// </summary>
        public GpuRpcService(BrowserId browserId, Internals.Ipc.Libraries.ToolkitLibrary toolkitLibrary, IConnection connection)
            : base(browserId, toolkitLibrary, connection)
        { }
    }

    /// <summary>
    /// Binds the same base service to a web dialog target instead of a browser.
    /// </summary>
    internal class WebDialogGpuRpcService : GpuRpcServiceBase<WebDialogId>
    {
        public WebDialogGpuRpcService(WebDialogId targetId, Internals.Ipc.Libraries.ToolkitLibrary toolkitLibrary, IConnection connection)
            : base(targetId, toolkitLibrary, connection)
        {
        }
    }
}
