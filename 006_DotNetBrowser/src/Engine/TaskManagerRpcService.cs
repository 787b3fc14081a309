/*
 * Shows or hides the Chromium task manager for one engine through RPC commands carrying that
 * engine's id. The two-argument constructor binds new commands to the connection and engine.Id.
 * Both constructors register this instance as the callbacks implementation.
 */
using system = System;
using DotNetBrowser.Ui.Internal.Rpc;
using DotNetBrowser.Engine.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Util;

namespace DotNetBrowser.Engine
{
    /// <summary>
    /// Specifies an ability to configure the Chromium Task Manager for the corresponding `Engine`.
    /// The task manager is available only in the `Chromium` rendering engine.
    /// </summary>
    internal class TaskManagerRpcService : RpcServiceBase<ITaskManagerCommands, ITaskManagerCallbacks>,
                                           ITaskManager, ITaskManagerCallbacks
    {        
        /// <summary>
        /// This is the only state held. Id and Engine are both read through it on each access.
        /// </summary>
        private readonly IEngineImpl engine;

        public EngineId Id => engine.Id;

        public IEngine Engine => engine;

        public TaskManagerRpcService(IEngineImpl engine, IConnection connection,
                                     ITaskManagerCommands commands, IRpcCallbacksStub<ITaskManagerCommands, ITaskManagerCallbacks> callbacks)
            : base(connection, commands, callbacks)
        {
            this.engine = engine;
            
            Callbacks.Implementation = this;
        }

        /// <summary>
        /// The commands are bound to engine.Id when they are created, and Hide and Show also pass
        /// Id on every call.
        /// </summary>
        public TaskManagerRpcService(IEngineImpl engine, IConnection connection)
            : this(engine, connection,
                   new TaskManagerCommands(connection, engine.Id),
                   new TaskManagerCallbacks())
        {
        }

        /// <summary>
        /// Hide and Show send the command and return without waiting for any reply.
        /// </summary>
        public void Hide() => Commands.Hide(Id);

        public void Show() => Commands.Show(Id);
    }
}
