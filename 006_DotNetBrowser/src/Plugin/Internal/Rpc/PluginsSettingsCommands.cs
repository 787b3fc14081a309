/*
 * A client-side proxy for the plugin settings service. Each settings method sends its argument
 * through an IRpcCommandsStub, using the fixed service name and a method-name string, and returns
 * the reply task. The stub is either built from a connection or passed in. Dispose releases it
 * only when this object was given ownership and the stub implements IDisposable.
 */
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Internals.Ipc.Streams;
using System;
using System.Threading.Tasks;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Plugin.Internal.Rpc
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protogen", "2.1.1.1211")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal class PluginsSettingsCommands : IPluginsSettingsCommands, IRpcService, IRpcCommandsStub, IDisposable
    {
        public string Name => ServiceName;

        public const string ServiceName = "tordetix.browsercore.plugin.PluginsSettings";

        /// <summary>
        /// Set only by the connection constructor; the other constructors leave it null.
        /// </summary>
        public IRpcMessage DefaultTargetId { get; }

        private readonly bool dispose;
        private readonly IRpcCommandsStub dispatch;

        /// <summary>
        /// Builds its own stub for ServiceName over the connection and takes ownership of it.
        /// </summary>
        public PluginsSettingsCommands(IConnection connection, IRpcMessage defaultTargetId) : this(new RpcCommandsStub(ServiceName, connection), true) => DefaultTargetId = defaultTargetId;

        /// <summary>
        /// Also takes ownership of the stub it is given.
        /// </summary>
        public PluginsSettingsCommands(IRpcCommandsStub dispatch) : this(dispatch, true)
        {
        }
		public PluginsSettingsCommands(IRpcCommandsStub dispatch, bool dispose)
		{
			if (dispatch == null)
				throw new ArgumentNullException(nameof(dispatch));
		
			this.dispatch = dispatch;
			// True only when ownership was requested and the stub implements IDisposable.
			this.dispose = dispose && (dispatch is IDisposable);
		}

		/// <summary>
		/// Passes serviceName through unchanged rather than substituting ServiceName.
		/// </summary>
		Task<TMessage> IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, IRpcMessage request) => dispatch.CallMethod<TMessage>(serviceName, method, request);

		public RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, IRpcMessage defaultSubscriptionId) where TMessage : class, IRpcMessage
		{
			return dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);
		}

		public RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, Type callbackMessageType)
			where TId : class, IRpcMessage
		 	where TReq : class, IRpcMessage, new()
			where TResp : class, IRpcMessage, new()
		{
			return dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageType);
		}

		/// <summary>
		/// Service: tordetix.browsercore.plugin.PluginsSettings
		/// </summary>
		public virtual System.Threading.Tasks.Task<Empty> SetAlwaysOpenPdfExternally(BoolValue boolvalue)
		{
			// The method-name string must match the remote method; the Empty reply carries no
			// data.
			return dispatch.CallMethod<Empty>(ServiceName, "SetAlwaysOpenPdfExternally", boolvalue);
		}

		/// <summary>
		/// Service: tordetix.browsercore.plugin.PluginsSettings
		/// </summary>
		public virtual System.Threading.Tasks.Task<BoolValue> GetAlwaysOpenPdfExternally(Empty empty)
		{
			// Sends an Empty request and receives the current setting wrapped in a BoolValue.
			return dispatch.CallMethod<BoolValue>(ServiceName, "GetAlwaysOpenPdfExternally", empty);
		}
		
		public void Dispose()
		{
			// A stub passed in with dispose set to false is left for its owner to dispose.
			if (dispose) {
				dispatch.Dispose();
			}
		}
    }
}
