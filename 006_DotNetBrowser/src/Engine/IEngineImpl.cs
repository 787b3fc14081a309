/*
 * Extends the public engine with internal members: the main and network connections, the GPU
 * paintable registry, the rendering mode, the toolkit library, a render process registry and a
 * Disposing event. It also serves as an auto-disposable repository item keyed by EngineId.
 */
namespace DotNetBrowser.Engine {

    using System;
    using DotNetBrowser.Browser;
    using DotNetBrowser.Engine.Events;
    using DotNetBrowser.Engine.Gpu;
    using DotNetBrowser.Internal.Rpc;
    using DotNetBrowser.Internals.Ipc.Connections;
    using DotNetBrowser.Internals.Ipc.Libraries;
    using DotNetBrowser.Util;

    internal interface IEngineImpl : IEngine, IDisposable, IAutoDisposable<EngineDisposedEventArgs>, IAutoDisposable, IRepositoryItem<EngineId> {

        IConnection Connection { get; }

        IGpu Gpu { get; }

        IConnection NetworkConnection { get; }

        RenderingMode RenderingMode { get; }

        IRenderProcesses RenderProcesses { get; }

        ToolkitLibrary ToolkitLibrary { get; }

        event EventHandler Disposing;
    }

    internal interface IRenderProcesses : IAutoDisposable {

        RenderProcess this[RenderProcessId id] { get; }

        /// <summary>
        /// Creates a render process under the given id, paired with the connection identified by
        /// renderConnectionId.
        /// </summary>
        RenderProcess Create(RenderProcessId renderProcessId, ConnectionId renderConnectionId);
        void Remove(RenderProcessId renderProcessId);
    }
}
