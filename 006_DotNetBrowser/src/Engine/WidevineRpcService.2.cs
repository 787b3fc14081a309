/*
 * Exposes Widevine activation for one engine over RPC. The engine id is read from the engine
 * through its repository-item interface. IsActivated blocks until the engine replies, while
 * Activate returns a task whose RPC status is converted to the public value. The constructor
 * registers this object as the callback target.
 */
using System.Threading.Tasks;
using DotNetBrowser.Engine.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Util;

namespace DotNetBrowser.Engine
{
    internal class WidevineRpcService :
        RpcServiceBase<IWidevineCommands,
            IWidevineCallbacks>,
        IWidevine,
        IWidevineCallbacks
    {
        private readonly IEngineImpl engine;
        public EngineId Id => ((IRepositoryItem<EngineId>)engine).Id;
        public IEngine Engine => engine;

        /// <summary>
        /// This property blocks the caller on every read, and no value is cached.
        /// </summary>
        public bool IsActivated => Commands.IsActivated(Id).WaitResult().Value;

        public WidevineRpcService(IEngineImpl engine, IConnection connection, IWidevineCommands commands,
            IRpcCallbacksStub<IWidevineCommands, IWidevineCallbacks> callbacks)
            : base(connection, commands, callbacks, true)
        {
            this.engine = engine;
            Callbacks.Implementation = this;
        }
        
        public WidevineRpcService(IEngineImpl engine, IConnection connection)
            : this(engine,
                connection,
                new WidevineCommands(connection, ((IRepositoryItem<EngineId>)engine).Id, null),
                new WidevineCallbacks())
        {
        }

        public Task<WidevineActivationStatus> Activate()
        {
            return Commands.Activate(Id)
                .ContinueWith(t => t.Result.Value.ToPublic());
        }
    }
}
