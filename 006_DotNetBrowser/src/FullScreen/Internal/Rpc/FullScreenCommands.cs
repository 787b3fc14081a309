using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.FullScreen.Internal.Rpc {
[System.Diagnostics.DebuggerNonUserCode]
// Generated code. Do not edit manually.
[System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
internal class FullScreenCommands : IFullScreenCommands, IRpcService, IRpcCommandsStub, System.IDisposable {
  #region Service
    public const string ServiceName = "rpc.FullScreen";
    string IRpcService.Name {
        get {
            return ServiceName;
        }
    }
  #endregion

    private readonly bool dispose;
    private readonly DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch;

    public FullScreenCommands(DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch) : this(dispatch, true) { }

    public FullScreenCommands(
        DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch, bool dispose) {

        if (dispatch == null) {
            throw new System.ArgumentNullException("dispatch");
        }

        this.dispatch = dispatch;
        this.dispose = dispose && dispatch != null;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    public FullScreenCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    /// <param name="parameters">Parameters of the dispatch stub; null for the defaults</param>
    public FullScreenCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection, parameters ?? new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters()), true)
      => DefaultTargetId = defaultTargetId;

    System.Threading.Tasks.Task<TMessage> IRpcCommandsStub.CallMethod<TMessage>(
        string serviceName,
        string method,
        Google.Protobuf.IMessage request) {

      return dispatch.CallMethod<TMessage>(serviceName, method, request);
    }

    public DotNetBrowser.Internals.Ipc.Streams.RpcEvent<TMessage> CreateEventStub<TMessage>(
        string serviceName,
        string method,
        Google.Protobuf.IMessage defaultSubscriptionId)

            where TMessage : class, Google.Protobuf.IMessage, Google.Protobuf.IMessage<TMessage>, new() {

        return dispatch.CreateEventStub<TMessage>(
            serviceName, method, defaultSubscriptionId);
    }

    public DotNetBrowser.Internals.Ipc.Streams.RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(
        string serviceName,
        string method,
        Google.Protobuf.MessageParser callbackMessageParser)

            where TId : class, Google.Protobuf.IMessage
            where TReq : class, Google.Protobuf.IMessage, new()
            where TResp : class, Google.Protobuf.IMessage, new() {

        return dispatch.CreateCallbackStub<TId, TReq, TResp>(
            serviceName, method, callbackMessageParser);
    }

    public virtual System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.Empty>
        Exit(DotNetBrowser.Internal.Rpc.BrowserId browserid) {
        return dispatch.CallMethod<Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "Exit", browserid);
    }

    public Google.Protobuf.IMessage DefaultTargetId { get; }

    #region Event WhenFullScreenEntered
    protected RpcEvent<FullScreenEntered> _whenFullScreenEntered;
    #endregion

    #region Event WhenFullScreenExited
    protected RpcEvent<FullScreenExited> _whenFullScreenExited;
    #endregion

    public virtual IRpcEvent<FullScreenEntered> WhenFullScreenEntered {
            get {
                return _whenFullScreenEntered ??
                    (_whenFullScreenEntered = this.CreateEventStub<FullScreenEntered>(
                        ServiceName, "WhenFullScreenEntered", DefaultTargetId));
        }
    }

    public virtual IRpcEvent<FullScreenExited> WhenFullScreenExited {
            get {
                return _whenFullScreenExited ??
                    (_whenFullScreenExited = this.CreateEventStub<FullScreenExited>(
                        ServiceName, "WhenFullScreenExited", DefaultTargetId));
        }
    }

    public void Dispose() {
        if (dispose) {
            if (_whenFullScreenEntered != null) {
                _whenFullScreenEntered.Dispose();
                _whenFullScreenEntered = null;
            }
            if (_whenFullScreenExited != null) {
                _whenFullScreenExited.Dispose();
                _whenFullScreenExited = null;
            }
            dispatch.Dispose();
        }
    }
}
} // namespace DotNetBrowser.FullScreen.Internal.Rpc
