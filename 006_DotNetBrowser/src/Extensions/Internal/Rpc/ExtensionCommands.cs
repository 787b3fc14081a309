/*
 * Client-side wrapper for the extension RPC service: each query method sends an ExtensionId to the
 * dispatcher under ServiceName with a fixed method name and returns the reply as a task, while the
 * popup callback stub is created lazily on first access. All calls, event stubs and callback stubs
 * go through the dispatch object passed to the constructor. Dispose releases the callback stub and
 * the dispatcher only when this instance was told it owns them.
 */
namespace DotNetBrowser.Extensions.Internal.Rpc {

  using DotNetBrowser.Internals.Ipc;
  using DotNetBrowser.Internals.Ipc.Streams;
  using global::System;

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal class ExtensionCommands : IExtensionCommands, IRpcService, IRpcCommandsStub, IDisposable {
    /// <summary>
    /// Takes ownership of dispatch, so Dispose will also dispose it.
    /// </summary>
    public ExtensionCommands(IRpcCommandsStub dispatch) : this(dispatch, true) {}
    public ExtensionCommands(IRpcCommandsStub dispatch, bool dispose) {
      if (dispatch == null) {
        throw new ArgumentNullException("dispatch");
      }
      this.dispatch = dispatch;
      // The null check above has already thrown for a null dispatch, so ownership depends only on
      // the dispose argument.
      this.dispose = dispose && dispatch != null;
    }

    /// <summary>
    /// Sent as the service name with every call and stub made by this class.
    /// </summary>
    public const string ServiceName = "rpc.extensions.Extension";
    /// <inheritdoc/>
    string IRpcService.Name {
      get { return ServiceName; }
    }

    private readonly bool dispose;
    private readonly IRpcCommandsStub dispatch;

    #region IRpcCommandsStub

    /// <inheritdoc/>
    global::System.Threading.Tasks.Task<TMessage> IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, Google.Protobuf.IMessage request) {
      return dispatch.CallMethod<TMessage>(serviceName, method, request);
    }
    /// <inheritdoc/>
    public RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, Google.Protobuf.IMessage defaultSubscriptionId) where TMessage : class, Google.Protobuf.IMessage, Google.Protobuf.IMessage<TMessage>, new() {
      return dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);
    }
    /// <inheritdoc/>
    public RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, Google.Protobuf.MessageParser callbackMessageParser) where TId : class, Google.Protobuf.IMessage where TReq : class, Google.Protobuf.IMessage, new() where TResp : class, Google.Protobuf.IMessage, new() {
      return dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageParser);
    }
    #endregion

    
    /// <summary>
    /// Passes the method name as a literal string together with the ExtensionId request; GetVersion
    /// and HasAction differ only in that string and the reply type.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetName(global::DotNetBrowser.Internal.Rpc.ExtensionId extensionid) {
      return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.StringValue>(ServiceName,
        "GetName", extensionid);
    }
    
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetVersion(global::DotNetBrowser.Internal.Rpc.ExtensionId extensionid) {
      return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.StringValue>(ServiceName,
        "GetVersion", extensionid);
    }
    
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> HasAction(global::DotNetBrowser.Internal.Rpc.ExtensionId extensionid) {
      return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName,
        "HasAction", extensionid);
    }

    /// <summary>
    /// Open a PopUp window and set its content.
    /// </summary>
    protected RpcCallback<global::DotNetBrowser.Internal.Rpc.ExtensionId, global::OpenExtensionPopup.Types.Request, global::OpenExtensionPopup.Types.Response> _onOpenExtensionPopup;
    /// <inheritdoc/>
    public virtual IRpcCallback<global::DotNetBrowser.Internal.Rpc.ExtensionId, global::OpenExtensionPopup.Types.Request, global::OpenExtensionPopup.Types.Response> OnOpenExtensionPopup {
      get {
        // Created once on first read and cached; later reads return the same stub until Dispose
        // clears it.
        if (_onOpenExtensionPopup == null) {
          _onOpenExtensionPopup = this.CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.ExtensionId, global::OpenExtensionPopup.Types.Request, global::OpenExtensionPopup.Types.Response>(ServiceName, "OnOpenExtensionPopup", global::OpenExtensionPopup.Parser);
          // A default target is applied only when it is an ExtensionId; otherwise TargetId is left
          // as the stub created it.
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.ExtensionId) {
            _onOpenExtensionPopup.TargetId = DefaultTargetId as global::DotNetBrowser.Internal.Rpc.ExtensionId;
          }
        }
        return _onOpenExtensionPopup;
      }
    }   

    public Google.Protobuf.IMessage DefaultTargetId { get; }

    /// <inheritdoc/>
    public void Dispose() {
      // When this instance does not own dispatch, nothing is disposed, including the cached
      // callback stub.
      if (dispose) {
        _onOpenExtensionPopup?.Dispose();
        // Clearing the field means a later read of OnOpenExtensionPopup would build a new stub.
        _onOpenExtensionPopup = null;
        dispatch.Dispose();
      }
    }
  }
}
