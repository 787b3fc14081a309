/*
 * Serves the engine's requests to open and close shared memory. The constructor makes this object
 * the callbacks' implementation and turns both subscriptions on. After that, each open request
 * passes its name and size to the engine's toolkit library and is answered with the id the library
 * returns, and each close request passes that id back to the library. The only state kept is the
 * engine.
 */
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Os.Internal.Rpc;

namespace DotNetBrowser.Engine
{
    /// <summary>
    /// Opens and closes, on the engine's request, the shared memory blocks that the GPU process
    /// paints into, through the toolkit library.
    /// </summary>
    internal class SharedMemoryManagerRpcService
        : RpcServiceBase<ISharedMemoryManagerCommands, ISharedMemoryManagerCallbacks>, ISharedMemoryManagerCallbacks
    {
        /// <summary>
        /// The engine whose toolkit library does the opening and closing; set once in the
        /// constructor.
        /// </summary>
        private readonly IEngineImpl engine;

        public SharedMemoryManagerRpcService(IEngineImpl engine, IConnection connection)
            : this(engine, connection,
                   new SharedMemoryManagerCommands(connection, engine.Id),
                   new SharedMemoryManagerCallbacks())
        {
        }

        public SharedMemoryManagerRpcService(IEngineImpl engine, IConnection connection,
                                             ISharedMemoryManagerCommands commands,
                                             IRpcCallbacksStub<ISharedMemoryManagerCommands, ISharedMemoryManagerCallbacks> callbacks)
            : base(connection, commands, callbacks)
        {
            this.engine = engine;
            // Routes the incoming open and close calls to the two methods below.
            Callbacks.Implementation = this;
            // The engine asks for memory on its own, so both callbacks are always served.
            Commands.OnOpenMemory.SubscriptionEnabled = true;
            Commands.OnCloseMemory.SubscriptionEnabled = true;
        }

        public OpenMemory.Types.Response OnOpenMemory(OpenMemory.Types.Request request)
        {
            // The id returned here is the value a later close request carries back in
            // request.Id.Value.
            var memoryId = engine.ToolkitLibrary.OpenMemory(request.MemoryInfo.Name, request.MemoryInfo.Size);
            return new OpenMemory.Types.Response {Id = new MemoryId {Value = memoryId}};
        }

        public CloseMemory.Types.Response OnCloseMemory(CloseMemory.Types.Request request)
        {
            engine.ToolkitLibrary.CloseMemory(request.Id.Value);
            return new CloseMemory.Types.Response();
        }
    }
}
