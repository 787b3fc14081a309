/*
 * Exposes full-screen operations of a browser over an RPC channel by delegating every call to an
 * injected IRpcCommandsStub under the service name "rpc.FullScreen". Exit sends a request
 * directly, while the two full-screen event streams are created on first access and cached in
 * protected fields. Dispose releases those cached streams and then the dispatcher, but only when
 * this instance owns the dispatcher.
 */
namespace DotNetBrowser.FullScreen.Internal.Rpc
{
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal class FullScreenCommands : global::DotNetBrowser.FullScreen.Internal.Rpc.IFullScreenCommands, global::DotNetBrowser.Internals.Ipc.IRpcService, global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub, global::System.IDisposable
  {
    public const string ServiceName = "rpc.FullScreen";

    string global::DotNetBrowser.Internals.Ipc.IRpcService.Name => ServiceName;

    /// <summary>
    /// Ownership flag: when true, Dispose releases the cached event stubs and the dispatcher; when
    /// false, Dispose does nothing.
    /// </summary>
    private readonly bool dispose;
    private readonly global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch;

    /// <summary>
    /// Takes ownership by default, so disposing this object also disposes the dispatcher.
    /// </summary>
    public FullScreenCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch)
    : this(dispatch, true)
    {
    }

    public FullScreenCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch, bool dispose)
    {
      if (dispatch == null) throw new global::System.ArgumentNullException(nameof(dispatch));
      this.dispatch = dispatch;
      this.dispose = dispose && dispatch != null;
    }

    /// <summary>
    /// Explicit interface member that passes the call through unchanged, so this object can stand
    /// in wherever a plain IRpcCommandsStub is expected.
    /// </summary>
    global::System.Threading.Tasks.Task<TMessage> global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, global::Google.Protobuf.IMessage request)
    {
      return dispatch.CallMethod<TMessage>(serviceName, method, request);
    }

    public global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, global::Google.Protobuf.IMessage defaultSubscriptionId)
      where TMessage : class, global::Google.Protobuf.IMessage, global::Google.Protobuf.IMessage<TMessage>, new()
    {
      return dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);
    }

    public global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, global::Google.Protobuf.MessageParser callbackMessageParser)
      where TId : class, global::Google.Protobuf.IMessage
      where TReq : class, global::Google.Protobuf.IMessage, new()
      where TResp : class, global::Google.Protobuf.IMessage, new()
    {
      return dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageParser);
    }

    /// <summary>
    /// Exits full screen.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Exit(global::DotNetBrowser.Internal.Rpc.BrowserId browserid)
    {
      // The browser id message is the whole request; the returned task completes with an Empty
      // reply from the "Exit" method.
      return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "Exit", browserid);
    }

    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.FullScreen.Internal.Rpc.FullScreenEntered> _whenFullScreenEntered;

    /// <summary>
    /// Created on the first read and reused afterward; Dispose clears the field, so a read after
    /// that builds a new stub.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.FullScreen.Internal.Rpc.FullScreenEntered> WhenFullScreenEntered => _whenFullScreenEntered ?? (_whenFullScreenEntered = CreateEventStub<global::DotNetBrowser.FullScreen.Internal.Rpc.FullScreenEntered>(ServiceName, "WhenFullScreenEntered", DefaultTargetId));
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.FullScreen.Internal.Rpc.FullScreenExited> _whenFullScreenExited;

    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.FullScreen.Internal.Rpc.FullScreenExited> WhenFullScreenExited => _whenFullScreenExited ?? (_whenFullScreenExited = CreateEventStub<global::DotNetBrowser.FullScreen.Internal.Rpc.FullScreenExited>(ServiceName, "WhenFullScreenExited", DefaultTargetId));

    /// <summary>
    /// Passed to both event stubs as their default subscription id.
    /// </summary>
    public global::Google.Protobuf.IMessage DefaultTargetId { get; }

    public void Dispose()
    {
      if (dispose)
      {
        _whenFullScreenEntered?.Dispose();
        // Clearing the field keeps the event properties from handing out the disposed stub.
        _whenFullScreenEntered = null;
        _whenFullScreenExited?.Dispose();
        _whenFullScreenExited = null;
        // The dispatcher is disposed last, after the event stubs it created.
        dispatch.Dispose();
      }
    }
  }
}
