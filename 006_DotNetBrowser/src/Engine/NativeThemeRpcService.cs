/*
 * Reads and sets the color theme of one engine over RPC. Both calls carry the EngineId given at
 * construction. The getter sends GetColorMode and blocks for the reply. The setter sends
 * SetColorMode built from the converted public value.
 */
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Ui.Internal.Rpc;
using DotNetBrowser.Util;

namespace DotNetBrowser.Engine
{
    /// <summary>
    /// Native theme implementation for a particular platform.
    /// </summary>
    internal class NativeThemeRpcService : RpcServiceBase<INativeThemeCommands, INativeThemeCallbacks>,
                                           INativeThemeCallbacks
    {
        public EngineId EngineId { get; }

        /// <summary>
        /// The getter waits for the engine's reply. An unspecified mode is reported as Theme.System,
        /// and every other mode is converted directly.
        /// </summary>
        public Theme Theme
        {
            get
            {
                // Each read makes a fresh round trip and blocks the caller. No value is cached.
                var rpcTheme = Commands.GetColorMode(EngineId).WaitResult().Theme;
                return rpcTheme == AppTheme.Unspecified ? Theme.System : rpcTheme.ToPublic();
            }
            // The setter sends the request and returns without waiting for the engine's reply.
            set => Commands.SetColorMode(new SetThemeColorRequest { EngineId = EngineId, Theme = value.ToRpc() });
        }

        /// <summary>
        /// Convenience constructor that binds new commands to the same connection and engine id.
        /// </summary>
        public NativeThemeRpcService(EngineId engineId, IConnection connection)
            : this(engineId, connection,
                   new NativeThemeCommands(connection, engineId),
                   new NativeThemeCallbacks())
        {
        }

        /// <summary>
        /// observeConnectionClosed is passed to the base class unchanged and defaults to true.
        /// </summary>
        public NativeThemeRpcService(EngineId                     engineId,
                                     IConnection                  connection,
                                     INativeThemeCommands         commands,
                                     IRpcCallbacksStub<INativeThemeCommands, INativeThemeCallbacks> callbacks,
                                     bool observeConnectionClosed = true)
            : base(connection, commands, callbacks, observeConnectionClosed)
        {
            EngineId = engineId;

            // EngineId is assigned first, so the callbacks implementation is complete when it is
            // registered.
            Callbacks.Implementation = this;
        }
    }
}
