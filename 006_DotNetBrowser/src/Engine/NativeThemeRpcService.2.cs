/*
 * Exposes one engine's color theme over an RPC connection. Reading the theme sends a query and
 * blocks until the reply arrives. Writing it sends a set command without waiting. Both
 * constructors end in the same base setup, and the service registers itself as the callback
 * implementation so that incoming theme callbacks reach this object.
 */
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Ui.Internal.Rpc;
using DotNetBrowser.Util;

namespace DotNetBrowser.Engine
{
    internal class NativeThemeRpcService :
        RpcServiceBase<INativeThemeCommands, INativeThemeCallbacks>, INativeThemeCallbacks
    {
        public EngineId EngineId { get; }

        public Theme Theme
        {
            get
            {
                // WaitResult blocks the calling thread until the engine answers.
                var mode = Commands.GetColorMode(EngineId).WaitResult().Theme;
                // An unspecified mode is reported as the system theme rather than being converted.
                if (mode == AppTheme.Unspecified)
                {
                    return Theme.System;
                }
                return mode.ToPublic();
            }
            // The returned call result is not awaited, so the setter can return before the engine
            // has applied the new theme.
            set => Commands.SetColorMode(new SetThemeColorRequest
            {
                EngineId = EngineId,
                Theme = value.ToRpc()
            });
        }

        public NativeThemeRpcService(EngineId engineId, IConnection connection)
            : this(engineId,
                connection,
                new NativeThemeCommands(connection, engineId, null),
                new NativeThemeCallbacks(),
                true)
        {
        }

        public NativeThemeRpcService(EngineId engineId,
            IConnection connection,
            INativeThemeCommands commands,
            IRpcCallbacksStub<INativeThemeCommands, INativeThemeCallbacks> callbacks,
            bool observeConnectionClosed = true)
            : base(connection, commands, callbacks, observeConnectionClosed)
        {
            EngineId = engineId;
            // Without this assignment, the callback stub would have no object to route incoming
            // calls to.
            Callbacks.Implementation = this;
        }
    }
}
