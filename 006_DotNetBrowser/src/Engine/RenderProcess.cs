using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Util;

namespace DotNetBrowser.Browser
{
    /// <summary>
    /// A render process of the engine and the IPC connection that serves it. The frames it hosts
    /// talk to it over <see cref="ConnectionStateListener.Connection"/>; it is disposed when that
    /// connection closes.
    /// </summary>
    internal class RenderProcess : ConnectionStateListener, IRepositoryItem<RenderProcessId>
    {
        public RenderProcessId Id { get; }

        public RenderProcess(RenderProcessId id, IConnection connection) : base(connection)
        {
            Id = id;
        }
    }
}
