/*
 * Queries and activates Widevine for one engine over RPC, addressing every command with the
 * engine's id. IsActivated blocks for a fresh reply on each read. Activate returns a task whose
 * result is the RPC status converted to the public WidevineActivationStatus.
 */
using system = System;
using System.Threading.Tasks;
using DotNetBrowser.Engine.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Util;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Engine
{
    /// <summary>
    /// Specifies an ability to configure the Widevine and retrieve information about it.
    /// </summary>
    internal class WidevineRpcService : RpcServiceBase<IWidevineCommands, IWidevineCallbacks>, IWidevine,
                                        IWidevineCallbacks
    {
        private readonly IEngineImpl engine;

        public EngineId Id => engine.Id;

        public IEngine Engine => engine;

        /// Returns `true` if the Widevine is activated, otherwise returns `false`.
        public bool IsActivated => Commands.IsActivated(Id).WaitResult().Value;

        public WidevineRpcService(IEngineImpl engine, IConnection connection,
                    IWidevineCommands commands, IRpcCallbacksStub<IWidevineCommands, IWidevineCallbacks> callbacks)
            : base(connection, commands, callbacks)
        {
            this.engine = engine;
            
            Callbacks.Implementation = this;
        }

        /// <summary>
        /// Builds commands bound to the connection and engine.Id before delegating to the main
        /// constructor.
        /// </summary>
        public WidevineRpcService(IEngineImpl engine, IConnection connection)
            : this(engine, connection,
                   new WidevineCommands(connection, engine.Id),
                   new WidevineCallbacks())
        {
        }

        /// <summary>
        /// ContinueWith runs even when the RPC task faults. In that case t.Result throws an
        /// AggregateException, so the returned task faults too instead of yielding a status.
        /// </summary>
        public Task<WidevineActivationStatus> Activate() => Commands.Activate(Id).ContinueWith(
            t => t.Result.Value.ToPublic());
    }
}
