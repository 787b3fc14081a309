/*
 * Client-side stub for the "rpc.JsFunction" service. Its one command, Invoke, sends an
 * InvokeJsFunctionRequest through the dispatch object and returns a task for the ReturnValue
 * reply. The connection constructors build and own their RpcCommandsStub, and Dispose releases it
 * only when this object owns it.
 */
#pragma warning disable 0169, 1591, 1573, 0162, 10023, 10024

using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
using Google.Protobuf;
using System;
using System.Threading.Tasks;

namespace DotNetBrowser.Js.Internal.Rpc {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal class JsFunctionCommands : IJsFunctionCommands, IRpcService, IRpcCommandsStub, IDisposable {

        /// <summary>
        /// Sent with every Invoke call and passed to the RpcCommandsStub created by the connection
        /// constructors.
        /// </summary>
        public const string ServiceName = "rpc.JsFunction";

        string IRpcService.Name => ServiceName;
        public IMessage DefaultTargetId { get; }

        /// <summary>
        /// True when dispatch was handed over or created here, so Dispose must dispose it.
        /// </summary>
        private readonly bool dispose;
        private readonly IRpcCommandsStub dispatch;

        /// <summary>
        /// The single-argument form takes ownership of dispatch.
        /// </summary>
        public JsFunctionCommands(IRpcCommandsStub dispatch) : this(dispatch, dispose: true) { }
        public JsFunctionCommands(IRpcCommandsStub dispatch, bool dispose) {
            // Throws on null, so dispatch is never null after construction.
            this.dispatch = dispatch ?? throw new ArgumentNullException(nameof(dispatch));
            this.dispose = dispose && dispatch != null;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="connection">Connection the calls go through</param>
        /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
        public JsFunctionCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
          : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
          => DefaultTargetId = defaultTargetId;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="connection">Connection the calls go through</param>
        /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
        /// <param name="parameters">Parameters of the dispatch stub; null for the defaults</param>
        public JsFunctionCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
          : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection, parameters ?? new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters()), true)
          => DefaultTargetId = defaultTargetId;

        /// <summary>
        /// Pure pass-through to dispatch, which uses the caller's service name.
        /// </summary>
        Task<TMessage> IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, IMessage request) => dispatch.CallMethod<TMessage>(serviceName, method, request);

        public RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, IMessage defaultSubscriptionId) where TMessage : class, IMessage, IMessage<TMessage>, new() => dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);

        public RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, MessageParser callbackMessageParser) where TId : class, IMessage where TReq : class, IMessage, new() where TResp : class, IMessage, new() => dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageParser);

        /// <summary>
        /// Sends the request under the method name "Invoke" with ServiceName. The returned task
        /// completes with whatever ReturnValue, or failure, the dispatch delivers. The request is
        /// passed through as given.
        /// </summary>
        public virtual Task<ReturnValue> Invoke(InvokeJsFunctionRequest invokejsfunctionrequest) => dispatch.CallMethod<ReturnValue>(ServiceName, "Invoke", invokejsfunctionrequest);

        /// <summary>
        /// There are no callback stubs to release, so only an owned dispatch is disposed. A
        /// non-owned one is left to its owner.
        /// </summary>
        public void Dispose() {
            if (dispose) {
                dispatch.Dispose();
            }
        }
    }
}
#pragma warning restore 0169, 1591, 1573, 0162, 10023, 10024
