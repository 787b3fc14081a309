#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbf = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Browser.Internal.Rpc {

  /// <summary>
  /// stub for service 'rpc.PermissionManager'.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class PermissionManagerCommands : global::DotNetBrowser.Browser.Internal.Rpc.IPermissionManagerCommands, DotNetBrowser.Internals.Ipc.IRpcService, DotNetBrowser.Internals.Ipc.IRpcCommandsStub, global::System.IDisposable {

    /// <summary>
    /// The name of the service.
    /// </summary>
    public const string ServiceName = "rpc.PermissionManager";

    string DotNetBrowser.Internals.Ipc.IRpcService.Name { get { return ServiceName; } }

    /// <summary>
    /// Sets whether to dispose the underlying stub when this instance is disposed.
    /// </summary>
    private readonly bool dispose;

    /// <summary>
    /// The underlying dispatch stub.
    /// </summary>
    private readonly DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch;

    /// <summary>
    /// The default target id of commands and events.
    /// </summary>
    public pb::IMessage DefaultTargetId { get; }

    /// <summary>
    /// Initializes a new instance of the <see cref="PermissionManagerCommands"/>.
    /// </summary>
    /// <param name="dispatch">the rpc dispatch to use</param>
    public PermissionManagerCommands(DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch) : this(dispatch, true) { }

    /// <summary>
    /// Initializes a new instance of the <see cref="PermissionManagerCommands"/>.
    /// </summary>
    /// <param name="dispatch">the rpc dispatch to use</param>
    /// <param name="dispose">whether to dispose the underlying stub when this instance is disposed</param>
    public PermissionManagerCommands(DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch, bool dispose) {
      // A null dispatch is rejected here, so every later use of dispatch can rely on it being set.
      if (dispatch == null) {
        throw new global::System.ArgumentNullException("dispatch");
      }
      this.dispatch = dispatch;
      this.dispose = dispose && dispatch != null;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    public PermissionManagerCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    /// <param name="parameters">Parameters of the dispatch stub; null for the defaults</param>
    public PermissionManagerCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection, parameters ?? new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters()), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// These members pass straight through to the dispatch, so this class can itself be handed on
    /// as an IRpcCommandsStub.
    /// </summary>
    System.Threading.Tasks.Task<TMessage> DotNetBrowser.Internals.Ipc.IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, pb::IMessage request) {
      return this.dispatch.CallMethod<TMessage>(serviceName, method, request);
    }

    public DotNetBrowser.Internals.Ipc.Streams.RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, pb::IMessage defaultSubscriptionId) where TMessage : class, pb::IMessage, pb::IMessage<TMessage>, new() {
      return this.dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);
    }

    public DotNetBrowser.Internals.Ipc.Streams.RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, pb::MessageParser callbackMessageParser) where TId : class, pb::IMessage where TReq : class, pb::IMessage, new() where TResp : class, pb::IMessage, new() {
      return this.dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageParser);
    }

    /// <inheritdoc />
    protected DotNetBrowser.Internals.Ipc.Streams.RpcCallback<DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Browser.Internal.Rpc.RequestPermission.Types.Request, global::DotNetBrowser.Browser.Internal.Rpc.RequestPermission.Types.Response> _onRequestPermission;

    /// <inheritdoc />
    /// <seealso cref="DotNetBrowser.Browser.Internal.Rpc.RequestPermission.Types.Request"/>
    /// <seealso cref="DotNetBrowser.Browser.Internal.Rpc.RequestPermission.Types.Response"/>
    public virtual DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Browser.Internal.Rpc.RequestPermission.Types.Request, global::DotNetBrowser.Browser.Internal.Rpc.RequestPermission.Types.Response> OnRequestPermission {
      get {
        if (this._onRequestPermission == null) {
          // Created on first read and then reused, so every caller and every Bind share one
          // callback stub for "OnRequestPermission", with replies parsed by
          // RequestPermission.Parser.
          this._onRequestPermission = this.CreateCallbackStub<DotNetBrowser.Internal.Rpc.ProfileId, DotNetBrowser.Browser.Internal.Rpc.RequestPermission.Types.Request, DotNetBrowser.Browser.Internal.Rpc.RequestPermission.Types.Response>(ServiceName, "OnRequestPermission", RequestPermission.Parser);
          // The target id is applied only when the default id is a ProfileId; otherwise the stub
          // keeps whatever target CreateCallbackStub gave it.
          if (this.DefaultTargetId is DotNetBrowser.Internal.Rpc.ProfileId) {
            this._onRequestPermission.TargetId = this.DefaultTargetId as DotNetBrowser.Internal.Rpc.ProfileId;
          }
        }
        return this._onRequestPermission;
      }
    }

    /// <summary>
    /// Disposes managed resources.
    /// </summary>
    public void Dispose() {
      // When dispose is false, nothing is released, not even the callback stub, because the caller
      // keeps ownership of the dispatch.
      if (this.dispose) {
        // The callback stub is released before the dispatch that created it. Clearing the field
        // means a later read of OnRequestPermission builds a new stub on the disposed dispatch.
        this._onRequestPermission?.Dispose();
        this._onRequestPermission = null;
        this.dispatch.Dispose();
      }
    }

  }
  /// <summary>
  /// stub for service 'rpc.PermissionManager'.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class PermissionManagerCallbacks : global::DotNetBrowser.Browser.Internal.Rpc.IPermissionManagerCallbacks, DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Browser.Internal.Rpc.IPermissionManagerCommands, global::DotNetBrowser.Browser.Internal.Rpc.IPermissionManagerCallbacks>, DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Browser.Internal.Rpc.IPermissionManagerCallbacks> {

    public global::DotNetBrowser.Browser.Internal.Rpc.IPermissionManagerCallbacks Implementation { get; set; }

    public void Bind(DotNetBrowser.Browser.Internal.Rpc.IPermissionManagerCommands commands) {
      // This replaces any handler already on the shared stub. The handler reads Implementation on
      // each call, so Implementation can be set or swapped after Bind.
      commands.OnRequestPermission.Handler = OnRequestPermission;
    }

    /// <inheritdoc />
    public global::DotNetBrowser.Browser.Internal.Rpc.RequestPermission.Types.Response OnRequestPermission(global::DotNetBrowser.Browser.Internal.Rpc.RequestPermission.Types.Request request) {
      // With no Implementation set, the engine gets a null response.
      return this.Implementation?.OnRequestPermission(request) ?? null;
    }

  }
}
#endregion Designer generated code
