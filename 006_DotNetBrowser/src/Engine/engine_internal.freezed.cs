#pragma warning disable 8632
#pragma warning disable 1591
#pragma warning disable 618
#pragma warning disable 693

using System;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Widgets;
using DotNetBrowser.Engine;
using DotNetBrowser.Engine.Events;
using DotNetBrowser.Engine.Gpu;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Internals.Ipc.Libraries;
using DotNetBrowser.Util;

namespace DotNetBrowser.Engine
{
    /// <summary>
    /// Internal interface for engine.
    /// </summary>
    internal interface IEngineImpl : IEngine, IDisposable, IAutoDisposable<EngineDisposedEventArgs>, IRepositoryItem< EngineId >
    {
        /// <summary>
        /// Underlying connection to RPC channel.
        /// </summary>
        IConnection Connection
        {
            get;
        }
        /// <summary>
        /// GPU service.
        /// </summary>
        IGpu Gpu
        {
            get;
        }
        /// <summary>
        /// Underlying connection to network RPC channel.
        /// </summary>
        IConnection NetworkConnection
        {
            // Network calls go through this connection, not through Connection, so each request
            // must use the channel that serves it.
            get;
        }
        /// <summary>
        /// Rendering mode.
        /// </summary>
        RenderingMode RenderingMode
        {
            get;
        }
        /// <summary>
        /// A collection of render processes.
        /// </summary>
        IRenderProcesses RenderProcesses
        {
            get;
        }
        /// <summary>
        /// An instance of the ToolkitLibrary that loads native toolkit library.
        /// </summary>
        ToolkitLibrary ToolkitLibrary
        {
            get;
        }
        /// <summary>
        /// Signals that the engine is going to be disposed.
        /// </summary>
        event EventHandler Disposing;
    }
    /// <summary>
    /// A collection of render processes. Allows to access the process by its ID.
    /// </summary>
    internal interface IRenderProcesses : IAutoDisposable
    {
        /// <summary>
        /// Returns a render process by its ID from this collection.
        /// </summary>
        RenderProcess this[ RenderProcessId id ]
        {
            // Looks up the id given to Create; after Remove that id no longer belongs to the
            // collection.
            get;
        }
        /// <summary>
        /// Creates a new render process.
        /// </summary>
        RenderProcess Create(RenderProcessId renderProcessId, ConnectionId renderConnectionId);
        /// <summary>
        /// Removes a render process from this collection.
        /// </summary>
        void Remove(RenderProcessId renderProcessId);
    }
}

namespace DotNetBrowser.Engine.Gpu
{
    /// <summary>
    /// GPU service.
    /// </summary>
    internal interface IGpu
    {
        /// <summary>
        /// Dialog paintables are keyed by WebDialogId and kept apart from browser paintables keyed
        /// by BrowserId, so each registration must be undone with the Unregister call of the same
        /// kind.
        /// </summary>
        void RegisterDialogPaintable(WebDialogId dialogId, IPaintable paintable);
        void RegisterPaintable(BrowserId browserId, IPaintable paintable);
        /// <summary>
        /// Takes only the dialog id, so the paintable is identified by its id alone.
        /// </summary>
        void UnregisterDialogPaintable(WebDialogId dialogId);
        void UnregisterPaintable(BrowserId browserId);
    }
}
