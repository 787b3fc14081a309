#if !canImport
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using rpc = global::DotNetBrowser.Internals.Ipc;
#region Messages

#region Commands
namespace DotNetBrowser.Extensions.Internal.Rpc {
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  [global::System.Diagnostics.DebuggerNonUserCode]
  internal class ExtensionCommands: IExtensionCommands, rpc::IRpcService, rpc::IRpcCommandsStub, global::System.IDisposable {
    public const string ServiceName = "rpc.extensions.Extension";

    string rpc::IRpcService.Name => ServiceName;

    public pb::IMessage DefaultTargetId { get; }

    public ExtensionCommands(rpc::IRpcCommandsStub dispatch): this(dispatch, true) {}

    public ExtensionCommands(rpc::IRpcCommandsStub dispatch, bool dispose) {
      if (dispatch == null) { throw new global::System.ArgumentNullException("dispatch"); }
      this.dispatch = dispatch;
      this.dispose = dispose && dispatch != null;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    public ExtensionCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    /// <param name="parameters">Parameters of the dispatch stub; null for the defaults</param>
    public ExtensionCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection, parameters ?? new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters()), true)
      => DefaultTargetId = defaultTargetId;

    private readonly bool dispose;
    private readonly rpc::IRpcCommandsStub dispatch;


    global::System.Threading.Tasks
          .Task<TMessage> rpc::IRpcCommandsStub
          .CallMethod<TMessage>(string serviceName, string method,
          pb::IMessage request) => dispatch.CallMethod<TMessage>(serviceName, method, request);

    public rpc::Streams.RpcEvent<TMessage>
          CreateEventStub<TMessage>(string serviceName, string method, pb::IMessage defaultSubscriptionId)
          where TMessage : class, pb::IMessage, pb::IMessage<TMessage>, new()
          => dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);

    public rpc::Streams.RpcCallback<TId, TReq, TResp>
        CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method,
        pb::MessageParser callbackMessageParser)
        where TId: class, pb::IMessage
        where TReq : class, pb::IMessage, new()
        where TResp : class, pb::IMessage, new()
        => dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageParser);
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetName(global::DotNetBrowser.Internal.Rpc.ExtensionId extensionid) {
      return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.StringValue>(ServiceName, "GetName", extensionid);
    }
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetVersion(global::DotNetBrowser.Internal.Rpc.ExtensionId extensionid) {
      return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.StringValue>(ServiceName, "GetVersion", extensionid);
    }
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> HasAction(global::DotNetBrowser.Internal.Rpc.ExtensionId extensionid) {
      return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "HasAction", extensionid);
    }

    protected rpc::Streams.RpcCallback
        <global::DotNetBrowser.Internal.Rpc.ExtensionId, global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionPopup.Types.Request, global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionPopup.Types.Response>
        _onOpenExtensionPopup = null;

    public virtual rpc::Streams.IRpcCallback
        <global::DotNetBrowser.Internal.Rpc.ExtensionId, global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionPopup.Types.Request, global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionPopup.Types.Response>
        OnOpenExtensionPopup {
      get {
        if (_onOpenExtensionPopup == null) {
          _onOpenExtensionPopup =
            CreateCallbackStub
              <global::DotNetBrowser.Internal.Rpc.ExtensionId, global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionPopup.Types.Request, global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionPopup.Types.Response>
              (ServiceName, "OnOpenExtensionPopup", global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionPopup.Parser);
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.ExtensionId) {
            _onOpenExtensionPopup.TargetId = DefaultTargetId as global::DotNetBrowser.Internal.Rpc.ExtensionId;
          }
        }
        return _onOpenExtensionPopup;
      }
    }

    public void Dispose() {
      if (dispose) {
        _onOpenExtensionPopup?.Dispose();
        _onOpenExtensionPopup = null;
        dispatch.Dispose();
      }
    }
  }

  #endregion

  #region Callbacks

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  [global::System.Diagnostics.DebuggerNonUserCode]
  internal class ExtensionCallbacks : IExtensionCallbacks, rpc::IRpcCallbacksStub<IExtensionCommands, IExtensionCallbacks> {
    public IExtensionCallbacks Implementation { get; set; }

    public void Bind(IExtensionCommands commands) {
      commands.OnOpenExtensionPopup.Handler = OnOpenExtensionPopup;
    }

    public global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionPopup.Types.Response OnOpenExtensionPopup(global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionPopup.Types.Request request) {
      return Implementation?.OnOpenExtensionPopup(request) ?? null;
    }
  }

  #endregion
}

#endregion

#endregion Designer generated code
#endif
