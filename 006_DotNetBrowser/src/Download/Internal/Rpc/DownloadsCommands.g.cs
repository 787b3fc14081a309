#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Download.Internal.Rpc {

  /// <summary>Interface exposed by the server.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class DownloadsCommands : global::DotNetBrowser.Download.Internal.Rpc.IDownloadsCommands, global::DotNetBrowser.Internals.Ipc.IRpcService, global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub, global::System.IDisposable {
    /// <summary>
    /// The service registration name to be used to register the service to the common service registry.
    /// </summary>
    public const string ServiceName = "rpc.Downloads";

    private readonly bool dispose;
    private readonly global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch;

    /// <summary>
    /// Gets the name of the service.
    /// </summary>
    string global::DotNetBrowser.Internals.Ipc.IRpcService.Name => ServiceName;

    public global::Google.Protobuf.IMessage DefaultTargetId { get; }

    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Download.Internal.Rpc.DownloadFinished> _whenDownloadFinished;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Download.Internal.Rpc.DownloadCanceled> _whenDownloadCanceled;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Download.Internal.Rpc.DownloadPaused> _whenDownloadPaused;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Download.Internal.Rpc.DownloadInterrupted> _whenDownloadInterrupted;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Download.Internal.Rpc.DownloadUpdated> _whenDownloadUpdated;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="dispatch">Object responsible for remote call dispatch</param>
    public DownloadsCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch)
      : this(dispatch, true)
    {
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="dispatch">Object responsible for remote call dispatch</param>
    /// <param name="dispose">Dispose passed dispatch if object disposed</param>
    public DownloadsCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch, bool dispose)
    {
      if (dispatch is null)
        throw new global::System.ArgumentNullException(nameof(dispatch));

      this.dispatch = dispatch;
      this.dispose = dispose && dispatch != null;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    public DownloadsCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    /// <param name="parameters">Parameters of the dispatch stub; null for the defaults</param>
    public DownloadsCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection, parameters ?? new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters()), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// This method should be used only in subclasses that have referenced interface methods.
    /// </summary>
    /// <typeparam name="TMessage">Expected return type</typeparam>
    /// <param name="method">Target method</param>
    /// <param name="request">Serialized arguments</param>
    global::System.Threading.Tasks.Task<TMessage> global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, global::Google.Protobuf.IMessage request)
      => dispatch.CallMethod<TMessage>(serviceName, method, request);

    /// <summary>
    /// This method should be used only in subclasses that have referenced interface methods.
    /// </summary>
    public global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, global::Google.Protobuf.IMessage defaultSubscriptionId)
        where TMessage : class, global::Google.Protobuf.IMessage, global::Google.Protobuf.IMessage<TMessage>, new()
      => dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);

    /// <summary>
    /// This method should be used only in subclasses that have referenced interface methods.
    /// </summary>
    public global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, global::Google.Protobuf.MessageParser callbackMessageParser)
        where TId : class, global::Google.Protobuf.IMessage
        where TReq : class, global::Google.Protobuf.IMessage, new()
        where TResp : class, global::Google.Protobuf.IMessage, new()
      => dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageParser);

    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Pause(global::DotNetBrowser.Download.Internal.Rpc.DownloadRequest downloadrequest)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "Pause", downloadrequest);
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Resume(global::DotNetBrowser.Download.Internal.Rpc.DownloadRequest downloadrequest)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "Resume", downloadrequest);
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Cancel(global::DotNetBrowser.Download.Internal.Rpc.DownloadRequest downloadrequest)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "Cancel", downloadrequest);
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Download.Internal.Rpc.DownloadStateValue> GetState(global::DotNetBrowser.Download.Internal.Rpc.DownloadRequest downloadrequest)
        => dispatch.CallMethod<global::DotNetBrowser.Download.Internal.Rpc.DownloadStateValue>(ServiceName, "GetState", downloadrequest);
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsPaused(global::DotNetBrowser.Download.Internal.Rpc.DownloadRequest downloadrequest)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "IsPaused", downloadrequest);
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Download.Internal.Rpc.DownloadFinished> WhenDownloadFinished => _whenDownloadFinished ?? (_whenDownloadFinished = CreateEventStub<global::DotNetBrowser.Download.Internal.Rpc.DownloadFinished>(ServiceName, "WhenDownloadFinished", DefaultTargetId));
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Download.Internal.Rpc.DownloadCanceled> WhenDownloadCanceled => _whenDownloadCanceled ?? (_whenDownloadCanceled = CreateEventStub<global::DotNetBrowser.Download.Internal.Rpc.DownloadCanceled>(ServiceName, "WhenDownloadCanceled", DefaultTargetId));
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Download.Internal.Rpc.DownloadPaused> WhenDownloadPaused => _whenDownloadPaused ?? (_whenDownloadPaused = CreateEventStub<global::DotNetBrowser.Download.Internal.Rpc.DownloadPaused>(ServiceName, "WhenDownloadPaused", DefaultTargetId));
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Download.Internal.Rpc.DownloadInterrupted> WhenDownloadInterrupted => _whenDownloadInterrupted ?? (_whenDownloadInterrupted = CreateEventStub<global::DotNetBrowser.Download.Internal.Rpc.DownloadInterrupted>(ServiceName, "WhenDownloadInterrupted", DefaultTargetId));
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Download.Internal.Rpc.DownloadUpdated> WhenDownloadUpdated => _whenDownloadUpdated ?? (_whenDownloadUpdated = CreateEventStub<global::DotNetBrowser.Download.Internal.Rpc.DownloadUpdated>(ServiceName, "WhenDownloadUpdated", DefaultTargetId));

    public void Dispose()
    {
      if (dispose)
      {
        _whenDownloadFinished?.Dispose();
        _whenDownloadFinished = null;
        _whenDownloadCanceled?.Dispose();
        _whenDownloadCanceled = null;
        _whenDownloadPaused?.Dispose();
        _whenDownloadPaused = null;
        _whenDownloadInterrupted?.Dispose();
        _whenDownloadInterrupted = null;
        _whenDownloadUpdated?.Dispose();
        _whenDownloadUpdated = null;
        dispatch.Dispose();
      }
    }
  }

}

#endregion Designer generated code
