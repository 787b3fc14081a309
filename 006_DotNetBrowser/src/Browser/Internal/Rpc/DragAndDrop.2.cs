using DotNetBrowser.Internals.Ipc;
using Google.Protobuf;
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Google.Protobuf.Collections;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using DotNetBrowser.Internals.Ipc.Streams;
using DotNetBrowser.Logging;
using DotNetBrowser.Internals;
using gz = Google.Protobuf.Reflection;
using gwkt = Google.Protobuf.WellKnownTypes;
using DotNetBrowser.Internal.Rpc;

namespace DotNetBrowser.Browser.Internal.Rpc {
    /// <summary>
    /// Commands that are sent to the remote process.
    /// This class defines the set of methods available for the remote
    /// service that corresponds to the block in proto file:
    /// <code>
    /// service DragAndDrop {
    ///   rpc Enable(BrowserId) returns (google.protobuf.Empty) {}
    ///   rpc Disable(BrowserId) returns (google.protobuf.Empty) {}
    ///   ....
    /// }
    /// </code>
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal class DragAndDropCommands : IDragAndDropCommands, IRpcService, IRpcCommandsStub, IDisposable {
        public const string ServiceName = "rpc.DragAndDrop";
        string IRpcService.Name { get { return ServiceName; } }
        public IMessage DefaultTargetId { get; }

        private readonly bool dispose;
        private readonly IRpcCommandsStub dispatch;

        public DragAndDropCommands(IRpcCommandsStub dispatch) : this(dispatch, true) {
        }
        public DragAndDropCommands(IRpcCommandsStub dispatch, bool dispose) {
            if (dispatch == null) { throw new ArgumentNullException("dispatch"); }
            this.dispatch = dispatch;
            this.dispose = dispose && dispatch != null;
        }

        Task<TMessage> IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, IMessage request) {
            return dispatch.CallMethod<TMessage>(serviceName, method, request);
        }
        public RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, IMessage defaultSubscriptionId) where TMessage : class, IMessage, IMessage<TMessage>, new() {
            return dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);
        }
        public RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, MessageParser callbackMessageParser)
            where TId : class, IMessage
            where TReq : class, IMessage, new()
            where TResp : class, IMessage, new()
        {
            return dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageParser);
        }
        public virtual Task<gwkt::Empty> Enable(BrowserId browserid) {
            return dispatch.CallMethod<gwkt::Empty>(ServiceName, "Enable", browserid);
        }
        public virtual Task<gwkt::Empty> Disable(BrowserId browserid) {
            return dispatch.CallMethod<gwkt::Empty>(ServiceName, "Disable", browserid);
        }
        public virtual Task<gwkt::BoolValue> IsEnabled(BrowserId browserid) {
            return dispatch.CallMethod<gwkt::BoolValue>(ServiceName, "IsEnabled", browserid);
        }
        public virtual Task<gwkt::Empty> EnableExternalDrag(BrowserId browserid) {
            return dispatch.CallMethod<gwkt::Empty>(ServiceName, "EnableExternalDrag", browserid);
        }
        public virtual Task<gwkt::Empty> DisableExternalDrag(BrowserId browserid) {
            return dispatch.CallMethod<gwkt::Empty>(ServiceName, "DisableExternalDrag", browserid);
        }
        public virtual Task<gwkt::BoolValue> IsExternalDragEnabled(BrowserId browserid) {
            return dispatch.CallMethod<gwkt::BoolValue>(ServiceName, "IsExternalDragEnabled", browserid);
        }

        protected RpcCallback<BrowserId, StartDrag.Types.Request, StartDrag.Types.Response> _onStartDrag;
        public virtual IRpcCallback<BrowserId, StartDrag.Types.Request, StartDrag.Types.Response> OnStartDrag {
            get {
                if (_onStartDrag == null) {
                    _onStartDrag = this.CreateCallbackStub<BrowserId, StartDrag.Types.Request, StartDrag.Types.Response>(ServiceName, "OnStartDrag", StartDrag.Parser);
                    if (DefaultTargetId is BrowserId) {
                        _onStartDrag.TargetId = DefaultTargetId as BrowserId;
                    }
                }
                return _onStartDrag;
            }
        }
        protected RpcCallback<BrowserId, EnterDrag.Types.Request, EnterDrag.Types.Response> _onEnterDrag;
        public virtual IRpcCallback<BrowserId, EnterDrag.Types.Request, EnterDrag.Types.Response> OnEnterDrag {
            get {
                if (_onEnterDrag == null) {
                    _onEnterDrag = this.CreateCallbackStub<BrowserId, EnterDrag.Types.Request, EnterDrag.Types.Response>(ServiceName, "OnEnterDrag", EnterDrag.Parser);
                    if (DefaultTargetId is BrowserId) {
                        _onEnterDrag.TargetId = DefaultTargetId as BrowserId;
                    }
                }
                return _onEnterDrag;
            }
        }
        protected RpcCallback<BrowserId, Drop.Types.Request, Drop.Types.Response> _onDrop;
        public virtual IRpcCallback<BrowserId, Drop.Types.Request, Drop.Types.Response> OnDrop {
            get {
                if (_onDrop == null) {
                    _onDrop = this.CreateCallbackStub<BrowserId, Drop.Types.Request, Drop.Types.Response>(ServiceName, "OnDrop", Drop.Parser);
                    if (DefaultTargetId is BrowserId) {
                        _onDrop.TargetId = DefaultTargetId as BrowserId;
                    }
                }
                return _onDrop;
            }
        }        public void Dispose() {
            if (dispose) {
                _onStartDrag?.Dispose();
                _onStartDrag = null;
                _onEnterDrag?.Dispose();
                _onEnterDrag = null;
                _onDrop?.Dispose();
                _onDrop = null;
                dispatch.Dispose();
            }
        }
    }

    /// <summary>
    /// Callbacks that are invoked by the remote process and forwarded
    /// to the assigned implementation.
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal class DragAndDropCallbacks : IDragAndDropCallbacks, IRpcCallbacksStub<IDragAndDropCommands, IDragAndDropCallbacks>, IRpcCallbacks<IDragAndDropCallbacks> {
        public IDragAndDropCallbacks Implementation { get; set; }
        public void Bind(IDragAndDropCommands commands) {
            commands.OnStartDrag.Handler = OnStartDrag;
            commands.OnEnterDrag.Handler = OnEnterDrag;
            commands.OnDrop.Handler = OnDrop;
        }

        public StartDrag.Types.Response OnStartDrag(StartDrag.Types.Request request) {
            StartDrag.Types.Response response = Implementation?.OnStartDrag(request);
            return response;
        }
        public EnterDrag.Types.Response OnEnterDrag(EnterDrag.Types.Request request) {
            EnterDrag.Types.Response response = Implementation?.OnEnterDrag(request);
            return response;
        }
        public Drop.Types.Response OnDrop(Drop.Types.Request request) {
            Drop.Types.Response response = Implementation?.OnDrop(request);
            return response;
        }
    }

}  // namespace DotNetBrowser.Browser.Internal.Rpc
