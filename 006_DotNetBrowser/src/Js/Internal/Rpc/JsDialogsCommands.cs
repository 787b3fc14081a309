/*
 * Client-side stub for the "rpc.JsDialogs" service. It owns four lazily created callback stubs
 * through which the other side asks for alert, confirm, prompt and before-unload dialogs. Every
 * stub is made by the dispatch object under ServiceName, and gets DefaultTargetId as its target
 * when that is a BrowserId. The connection constructors create their own RpcCommandsStub and take
 * ownership of it. Dispose then tears down the callbacks that were created, and after them the
 * dispatch.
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
    internal class JsDialogsCommands : IJsDialogsCommands, IRpcService, IRpcCommandsStub, IDisposable {

        /// <summary>
        /// Service name used for the dispatch stub and for every callback stub, so both sides must
        /// agree on this exact string.
        /// </summary>
        public const string ServiceName = "rpc.JsDialogs";

        string IRpcService.Name => ServiceName;
        /// <summary>
        /// Only set by the connection constructors; it stays null when the object is built directly
        /// from an IRpcCommandsStub.
        /// </summary>
        public IMessage DefaultTargetId { get; }

        /// <summary>
        /// True when this object owns dispatch and must dispose it, along with the callback stubs,
        /// in Dispose.
        /// </summary>
        private readonly bool dispose;
        private readonly IRpcCommandsStub dispatch;

        /// <summary>
        /// Passing a dispatch this way hands over ownership: Dispose will dispose it.
        /// </summary>
        public JsDialogsCommands(IRpcCommandsStub dispatch) : this(dispatch, dispose: true) { }
        public JsDialogsCommands(IRpcCommandsStub dispatch, bool dispose) {
            // A null dispatch throws at once, so every later member can use dispatch without a
            // null check.
            this.dispatch = dispatch ?? throw new ArgumentNullException(nameof(dispatch));
            this.dispose = dispose && dispatch != null;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="connection">Connection the calls go through</param>
        /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
        public JsDialogsCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
          : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
          => DefaultTargetId = defaultTargetId;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="connection">Connection the calls go through</param>
        /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
        /// <param name="parameters">Parameters of the dispatch stub; null for the defaults</param>
        public JsDialogsCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
          : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection, parameters ?? new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters()), true)
          => DefaultTargetId = defaultTargetId;

        /// <summary>
        /// Explicit interface member that forwards unchanged to dispatch. The service name comes
        /// from the caller, not from ServiceName.
        /// </summary>
        Task<TMessage> IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, IMessage request) => dispatch.CallMethod<TMessage>(serviceName, method, request);

        /// <summary>
        /// Forwards unchanged to dispatch. This class declares no events of its own.
        /// </summary>
        public RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, IMessage defaultSubscriptionId) where TMessage : class, IMessage, IMessage<TMessage>, new() => dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);

        /// <summary>
        /// Used by the four callback properties below to create their stubs on first access.
        /// </summary>
        public RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, MessageParser callbackMessageParser) where TId : class, IMessage where TReq : class, IMessage, new() where TResp : class, IMessage, new() => dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageParser);
        /// <summary>
        /// Null until OnShowAlert is first read. Dispose resets it to null.
        /// </summary>
        protected RpcCallback<BrowserId, ShowAlert.Types.Request, ShowAlert.Types.Response> _onShowAlert;

        public virtual IRpcCallback<BrowserId, ShowAlert.Types.Request, ShowAlert.Types.Response> OnShowAlert {
            get {
                // The stub is created on the first read and cached, so all later reads return the
                // same instance and its handler.
                if (_onShowAlert == null) {
                    _onShowAlert = this.CreateCallbackStub<BrowserId, ShowAlert.Types.Request, ShowAlert.Types.Response>(ServiceName, "OnShowAlert", ShowAlert.Parser);
                    // The target is set only when DefaultTargetId is a BrowserId. A null or other
                    // id type leaves TargetId untouched here.
                    if (DefaultTargetId is BrowserId) _onShowAlert.TargetId = DefaultTargetId as BrowserId;
                }
                return _onShowAlert;
            }
        }
        /// <summary>
        /// Same lazy creation as the alert callback, for confirm dialogs.
        /// </summary>
        protected RpcCallback<BrowserId, ShowConfirm.Types.Request, ShowConfirm.Types.Response> _onShowConfirm;

        public virtual IRpcCallback<BrowserId, ShowConfirm.Types.Request, ShowConfirm.Types.Response> OnShowConfirm {
            get {
                if (_onShowConfirm == null) {
                    _onShowConfirm = this.CreateCallbackStub<BrowserId, ShowConfirm.Types.Request, ShowConfirm.Types.Response>(ServiceName, "OnShowConfirm", ShowConfirm.Parser);
                    if (DefaultTargetId is BrowserId) _onShowConfirm.TargetId = DefaultTargetId as BrowserId;
                }
                return _onShowConfirm;
            }
        }
        /// <summary>
        /// Same lazy creation as the alert callback, for prompt dialogs.
        /// </summary>
        protected RpcCallback<BrowserId, ShowPrompt.Types.Request, ShowPrompt.Types.Response> _onShowPrompt;

        public virtual IRpcCallback<BrowserId, ShowPrompt.Types.Request, ShowPrompt.Types.Response> OnShowPrompt {
            get {
                if (_onShowPrompt == null) {
                    _onShowPrompt = this.CreateCallbackStub<BrowserId, ShowPrompt.Types.Request, ShowPrompt.Types.Response>(ServiceName, "OnShowPrompt", ShowPrompt.Parser);
                    if (DefaultTargetId is BrowserId) _onShowPrompt.TargetId = DefaultTargetId as BrowserId;
                }
                return _onShowPrompt;
            }
        }
        /// <summary>
        /// Same lazy creation as the alert callback, for the before-unload dialog.
        /// </summary>
        protected RpcCallback<BrowserId, BeforeUnload.Types.Request, BeforeUnload.Types.Response> _onBeforeUnload;

        public virtual IRpcCallback<BrowserId, BeforeUnload.Types.Request, BeforeUnload.Types.Response> OnBeforeUnload {
            get {
                if (_onBeforeUnload == null) {
                    _onBeforeUnload = this.CreateCallbackStub<BrowserId, BeforeUnload.Types.Request, BeforeUnload.Types.Response>(ServiceName, "OnBeforeUnload", BeforeUnload.Parser);
                    if (DefaultTargetId is BrowserId) _onBeforeUnload.TargetId = DefaultTargetId as BrowserId;
                }
                return _onBeforeUnload;
            }
        }

        /// <summary>
        /// When this object does not own dispatch, nothing is disposed, not even the callback stubs
        /// it created.
        /// </summary>
        public void Dispose() {
            if (dispose) {
                // Only stubs that were actually created are disposed. Fields are nulled so a
                // second Dispose does not dispose them again.
                _onShowAlert?.Dispose();
                _onShowAlert = null;
                _onShowConfirm?.Dispose();
                _onShowConfirm = null;
                _onShowPrompt?.Dispose();
                _onShowPrompt = null;
                _onBeforeUnload?.Dispose();
                _onBeforeUnload = null;
                // Disposed last, after the callback stubs that it created.
                dispatch.Dispose();
            }
        }
    }
}
#pragma warning restore 0169, 1591, 1573, 0162, 10023, 10024
