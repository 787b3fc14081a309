/*
 * Lets callers invoke the TaskManager RPC service, whose name is the constant ServiceName.
 * TaskManagerCommands wraps an IRpcCommandsStub dispatcher: its stub-interface methods pass
 * straight to that dispatcher, and Show and Hide each send an EngineId through it and return a
 * Task of Empty. The object either receives a dispatcher from the caller or builds an
 * RpcCommandsStub over a connection. In the second case it owns that stub, and Dispose releases
 * the dispatcher only when owned. TaskManagerCallbacks is a callback stub with no callback methods
 * of its own and only a settable Implementation.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Engine.Internal.Rpc {

  /// <summary>RPC service, representing client commands for the TaskManager.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class TaskManagerCommands : global::DotNetBrowser.Engine.Internal.Rpc.ITaskManagerCommands, global::DotNetBrowser.Internals.Ipc.IRpcService, global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub, global::System.IDisposable {

    /// <summary>The service name.</summary>
    public const string ServiceName = "rpc.TaskManager";
    /// <summary>
    /// Implemented explicitly, so Name is reachable only through IRpcService. It returns the same
    /// constant that Show and Hide send as the service name.
    /// </summary>
    string global::DotNetBrowser.Internals.Ipc.IRpcService.Name { get { return ServiceName; } }

    /// <summary>
    /// True when this object owns dispatch. Dispose reads it to decide whether to release the
    /// dispatcher.
    /// </summary>
    private readonly bool dispose;
    /// <summary>
    /// Every call on this object ends here. It is set once in the constructor and never replaced.
    /// </summary>
    private readonly global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch;

    /// <summary>
    /// Passing only a dispatcher hands its ownership to this object, so Dispose will dispose it.
    /// </summary>
    public TaskManagerCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch) : this(dispatch, dispose: true) {}

    /// <summary>
    /// With dispose false, the caller keeps responsibility for disposing dispatch. Disposing this
    /// object then leaves dispatch open.
    /// </summary>
    public TaskManagerCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch, bool dispose) {
      // Rejects null before any field is assigned, so no half-built instance is left behind.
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
    public TaskManagerCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    /// <param name="parameters">Parameters of the dispatch stub; null for the defaults</param>
    public TaskManagerCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection, parameters ?? new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters()), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// Get-only and set only by the two connection constructors. It is null when the object is
    /// built from a dispatcher directly.
    /// </summary>
    public global::Google.Protobuf.IMessage DefaultTargetId { get; }

    /// <summary>
    /// Forwards the serviceName argument as given rather than substituting ServiceName.
    /// </summary>
    global::System.Threading.Tasks.Task<TMessage> global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, global::Google.Protobuf.IMessage request) {
       return dispatch.CallMethod<TMessage>(serviceName, method, request);
    }

    /// <summary>
    /// Pure delegation. The constraints require a message class with a parameterless constructor
    /// and a typed IMessage interface.
    /// </summary>
    public global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, global::Google.Protobuf.IMessage defaultSubscriptionId)
        where TMessage : class, global::Google.Protobuf.IMessage, global::Google.Protobuf.IMessage<TMessage>, new() {
      return dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);
    }

    /// <summary>
    /// Delegates unchanged, passing the parser the dispatcher uses for incoming callback messages.
    /// </summary>
    public global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method,
        global::Google.Protobuf.MessageParser callbackMessageParser)
                                                           where TId : class, global::Google.Protobuf.IMessage
                                                           where TReq : class, global::Google.Protobuf.IMessage, new()
                                                           where TResp : class, global::Google.Protobuf.IMessage, new() {
      return dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageParser);
    }

    /// <summary> TaskManager.Show </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Show(global::DotNetBrowser.Internal.Rpc.EngineId engineid) {
      // Sends engineid as the request, under method name "Show", to ServiceName. The task
      // completes with Empty when the dispatcher returns a reply.
      return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "Show", engineid);
    }

    /// <summary> TaskManager.Hide </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Hide(global::DotNetBrowser.Internal.Rpc.EngineId engineid) {
      // Same path as Show, with method name "Hide". Both are virtual, so a subclass can intercept
      // either call.
      return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "Hide", engineid);
    }

    /// <summary>
    /// Does nothing for a borrowed dispatcher. Each call on an owned one forwards Dispose again, so
    /// repeated disposal depends on the dispatcher tolerating it.
    /// </summary>
    public void Dispose() {
      if (dispose) {
        dispatch.Dispose();
      }
    }
  }

  /// <summary>RPC service, representing client callbacks for the TaskManager.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class TaskManagerCallbacks : global::DotNetBrowser.Engine.Internal.Rpc.ITaskManagerCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Engine.Internal.Rpc.ITaskManagerCommands, global::DotNetBrowser.Engine.Internal.Rpc.ITaskManagerCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Engine.Internal.Rpc.ITaskManagerCallbacks> {
    /// <summary>The service implementation (callee).</summary>
    public global::DotNetBrowser.Engine.Internal.Rpc.ITaskManagerCallbacks Implementation { get; set; }
    /// <summary>
    /// Empty, so the commands object is discarded and no state changes.
    /// </summary>
    public void Bind(global::DotNetBrowser.Engine.Internal.Rpc.ITaskManagerCommands commands) {}
  }

}

#endregion Designer generated code
