/*
 * Client proxy for the remote service registered under ServiceName that carries network events and
 * per-profile callbacks. All traffic goes through one IRpcCommandsStub dispatcher, either handed
 * in or built from a connection. Six event streams and six request/response callbacks are created
 * lazily on first property read and cached in protected fields. Callbacks get DefaultTargetId as
 * their TargetId when it is a ProfileId. NetworkCallbacks.Bind reads all twelve properties to
 * attach its handlers, which creates every stub. Dispose acts only when this instance owns the
 * dispatcher; it disposes and clears each cached stub and then the dispatcher.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Net.Internal.Rpc {

  /// <summary>Interface exposed by the server.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class NetworkCommands : global::DotNetBrowser.Net.Internal.Rpc.INetworkCommands, global::DotNetBrowser.Internals.Ipc.IRpcService, global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub, global::System.IDisposable {
    /// <summary>
    /// The service registration name to be used to register the service to the common service registry.
    /// </summary>
    public const string ServiceName = "rpc.net.Network";

    /// <summary>
    /// True only when the constructor was asked to own dispatch. Both connection-based constructors
    /// pass true, so the stub they create is disposed with this object, while a caller passing
    /// false keeps that duty.
    /// </summary>
    private readonly bool dispose;
    /// <summary>
    /// Sole route for calls and stub creation; set once and never null after the constructor's
    /// check.
    /// </summary>
    private readonly global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch;

    /// <summary>
    /// Gets the name of the service.
    /// </summary>
    string global::DotNetBrowser.Internals.Ipc.IRpcService.Name => ServiceName;

    /// <summary>
    /// Set only by the connection-based constructors, so it is null when built from a dispatch
    /// stub. It becomes the default subscription id of every event stub and, when it is a
    /// ProfileId, the TargetId of every callback stub.
    /// </summary>
    public global::Google.Protobuf.IMessage DefaultTargetId { get; }

    /// <summary>
    /// Event stub caches: each stays null until its property is first read and is reset to null by
    /// an owning Dispose. They are protected, so subclasses can reach or prefill them, and a
    /// prefilled field is returned as is by its getter.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Net.Internal.Rpc.ResponseStarted> _whenResponseStarted;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Net.Internal.Rpc.RequestCompleted> _whenRequestCompleted;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Net.Internal.Rpc.RequestDestroyed> _whenRequestDestroyed;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Net.Internal.Rpc.PacScriptErrorReceived> _whenPacScriptError;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Net.Internal.Rpc.RedirectResponseCodeReceived> _whenRedirectResponseCodeReceived;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Net.Internal.Rpc.ResponseBytesReceived> _whenResponseBytesReceived;
    /// <summary>
    /// Callback stub caches keyed by ProfileId, with the same lazy creation and the same reset on
    /// Dispose as the event fields.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Net.Internal.Rpc.ReceiveHeaders.Types.Request, global::DotNetBrowser.Net.Internal.Rpc.ReceiveHeaders.Types.Response> _onHeadersReceived;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Net.Internal.Rpc.BeforeUrlRequest.Types.Request, global::DotNetBrowser.Net.Internal.Rpc.BeforeUrlRequest.Types.Response> _onBeforeUrlRequest;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Net.Internal.Rpc.BeforeSendUploadData.Types.Request, global::DotNetBrowser.Net.Internal.Rpc.BeforeSendUploadData.Types.Response> _onBeforeSendUploadData;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Net.Internal.Rpc.BeforeStartTransaction.Types.Request, global::DotNetBrowser.Net.Internal.Rpc.BeforeStartTransaction.Types.Response> _onBeforeStartTransaction;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Net.Internal.Rpc.CanGetCookies.Types.Request, global::DotNetBrowser.Net.Internal.Rpc.CanGetCookies.Types.Response> _onCanGetCookies;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Net.Internal.Rpc.CanSetCookie.Types.Request, global::DotNetBrowser.Net.Internal.Rpc.CanSetCookie.Types.Response> _onCanSetCookie;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="dispatch">Object responsible for remote call dispatch</param>
    public NetworkCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch)
      : this(dispatch, true)
    {
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="dispatch">Object responsible for remote call dispatch</param>
    /// <param name="dispose">Dispose passed dispatch if object disposed</param>
    public NetworkCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch, bool dispose)
    {
      // Checked before the fields are set; every later member dereferences dispatch without a null
      // test.
      if (dispatch is null)
        throw new global::System.ArgumentNullException(nameof(dispatch));

      this.dispatch = dispatch;
      // With dispose false, Dispose does nothing at all, leaving both dispatch and any stubs it
      // produced to the caller.
      this.dispose = dispose && dispatch != null;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    public NetworkCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    /// <param name="parameters">Parameters of the dispatch stub; null for the defaults</param>
    public NetworkCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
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

    /// <summary>
    /// The first read calls CreateEventStub with this method name and DefaultTargetId as the
    /// default subscription id, and caches the result; later reads return the same stub. A subclass
    /// overriding this property bypasses the cache, and Dispose only sees what the field holds.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Net.Internal.Rpc.ResponseStarted> WhenResponseStarted => _whenResponseStarted ?? (_whenResponseStarted = CreateEventStub<global::DotNetBrowser.Net.Internal.Rpc.ResponseStarted>(ServiceName, "WhenResponseStarted", DefaultTargetId));
    /// <summary>
    /// Same lazy caching as above; only the message type, the cache field and the method name
    /// string differ.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Net.Internal.Rpc.RequestCompleted> WhenRequestCompleted => _whenRequestCompleted ?? (_whenRequestCompleted = CreateEventStub<global::DotNetBrowser.Net.Internal.Rpc.RequestCompleted>(ServiceName, "WhenRequestCompleted", DefaultTargetId));
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Net.Internal.Rpc.RequestDestroyed> WhenRequestDestroyed => _whenRequestDestroyed ?? (_whenRequestDestroyed = CreateEventStub<global::DotNetBrowser.Net.Internal.Rpc.RequestDestroyed>(ServiceName, "WhenRequestDestroyed", DefaultTargetId));
    /// <summary>
    /// Like its neighbours, this getter does not check DefaultTargetId; a null value is passed on
    /// to CreateEventStub as the default subscription id.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Net.Internal.Rpc.PacScriptErrorReceived> WhenPacScriptError => _whenPacScriptError ?? (_whenPacScriptError = CreateEventStub<global::DotNetBrowser.Net.Internal.Rpc.PacScriptErrorReceived>(ServiceName, "WhenPacScriptError", DefaultTargetId));
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Net.Internal.Rpc.RedirectResponseCodeReceived> WhenRedirectResponseCodeReceived => _whenRedirectResponseCodeReceived ?? (_whenRedirectResponseCodeReceived = CreateEventStub<global::DotNetBrowser.Net.Internal.Rpc.RedirectResponseCodeReceived>(ServiceName, "WhenRedirectResponseCodeReceived", DefaultTargetId));
    /// <summary>
    /// Once an owning Dispose has reset the field to null, reading this or any other event property
    /// asks dispatch for a new stub.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Net.Internal.Rpc.ResponseBytesReceived> WhenResponseBytesReceived => _whenResponseBytesReceived ?? (_whenResponseBytesReceived = CreateEventStub<global::DotNetBrowser.Net.Internal.Rpc.ResponseBytesReceived>(ServiceName, "WhenResponseBytesReceived", DefaultTargetId));
    /// <summary>
    /// Callback properties expose the IRpcCallback interface but cache the concrete RpcCallback
    /// returned by CreateCallbackStub.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Net.Internal.Rpc.ReceiveHeaders.Types.Request, global::DotNetBrowser.Net.Internal.Rpc.ReceiveHeaders.Types.Response> OnHeadersReceived
    {
      get
      {
        // Creation and TargetId binding happen together on the first read only; DefaultTargetId is
        // get-only, so the binding cannot go stale.
        if (_onHeadersReceived == null)
        {
          // The parser handed over belongs to the ReceiveHeaders message itself, not to its nested
          // Request or Response type.
          _onHeadersReceived = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Net.Internal.Rpc.ReceiveHeaders.Types.Request, global::DotNetBrowser.Net.Internal.Rpc.ReceiveHeaders.Types.Response>(ServiceName, "OnHeadersReceived", global::DotNetBrowser.Net.Internal.Rpc.ReceiveHeaders.Parser);
          // A type test rather than a plain cast: when DefaultTargetId is null, as with the
          // dispatch-only constructors, or another message type, TargetId is left untouched.
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.ProfileId)
          {
            // The cast cannot fail after the type test; it binds the callback to the profile id
            // this proxy was built with.
            _onHeadersReceived.TargetId = (global::DotNetBrowser.Internal.Rpc.ProfileId) DefaultTargetId;
          }
        }
        // Returns the cached stub whether or not TargetId was bound.
        return _onHeadersReceived;
      }
    }
    /// <summary>
    /// Same create, bind and cache steps as OnHeadersReceived, for the BeforeUrlRequest exchange.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Net.Internal.Rpc.BeforeUrlRequest.Types.Request, global::DotNetBrowser.Net.Internal.Rpc.BeforeUrlRequest.Types.Response> OnBeforeUrlRequest
    {
      get
      {
        if (_onBeforeUrlRequest == null)
        {
          // Uses BeforeUrlRequest.Parser, the outer message's parser, matching the pattern of
          // every callback here.
          _onBeforeUrlRequest = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Net.Internal.Rpc.BeforeUrlRequest.Types.Request, global::DotNetBrowser.Net.Internal.Rpc.BeforeUrlRequest.Types.Response>(ServiceName, "OnBeforeUrlRequest", global::DotNetBrowser.Net.Internal.Rpc.BeforeUrlRequest.Parser);
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.ProfileId)
          {
            _onBeforeUrlRequest.TargetId = (global::DotNetBrowser.Internal.Rpc.ProfileId) DefaultTargetId;
          }
        }
        return _onBeforeUrlRequest;
      }
    }
    /// <summary>
    /// Same lazy pattern again; DefaultTargetId decides TargetId exactly as for OnHeadersReceived.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Net.Internal.Rpc.BeforeSendUploadData.Types.Request, global::DotNetBrowser.Net.Internal.Rpc.BeforeSendUploadData.Types.Response> OnBeforeSendUploadData
    {
      get
      {
        if (_onBeforeSendUploadData == null)
        {
          _onBeforeSendUploadData = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Net.Internal.Rpc.BeforeSendUploadData.Types.Request, global::DotNetBrowser.Net.Internal.Rpc.BeforeSendUploadData.Types.Response>(ServiceName, "OnBeforeSendUploadData", global::DotNetBrowser.Net.Internal.Rpc.BeforeSendUploadData.Parser);
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.ProfileId)
          {
            _onBeforeSendUploadData.TargetId = (global::DotNetBrowser.Internal.Rpc.ProfileId) DefaultTargetId;
          }
        }
        return _onBeforeSendUploadData;
      }
    }
    /// <summary>
    /// Same lazy callback pattern, for BeforeStartTransaction.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Net.Internal.Rpc.BeforeStartTransaction.Types.Request, global::DotNetBrowser.Net.Internal.Rpc.BeforeStartTransaction.Types.Response> OnBeforeStartTransaction
    {
      get
      {
        if (_onBeforeStartTransaction == null)
        {
          _onBeforeStartTransaction = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Net.Internal.Rpc.BeforeStartTransaction.Types.Request, global::DotNetBrowser.Net.Internal.Rpc.BeforeStartTransaction.Types.Response>(ServiceName, "OnBeforeStartTransaction", global::DotNetBrowser.Net.Internal.Rpc.BeforeStartTransaction.Parser);
          // A null or non-ProfileId DefaultTargetId leaves this callback without a TargetId, as in
          // the other five.
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.ProfileId)
          {
            _onBeforeStartTransaction.TargetId = (global::DotNetBrowser.Internal.Rpc.ProfileId) DefaultTargetId;
          }
        }
        return _onBeforeStartTransaction;
      }
    }
    /// <summary>
    /// Same pattern for CanGetCookies; its stub, like all others, exists only after this getter
    /// first runs.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Net.Internal.Rpc.CanGetCookies.Types.Request, global::DotNetBrowser.Net.Internal.Rpc.CanGetCookies.Types.Response> OnCanGetCookies
    {
      get
      {
        if (_onCanGetCookies == null)
        {
          _onCanGetCookies = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Net.Internal.Rpc.CanGetCookies.Types.Request, global::DotNetBrowser.Net.Internal.Rpc.CanGetCookies.Types.Response>(ServiceName, "OnCanGetCookies", global::DotNetBrowser.Net.Internal.Rpc.CanGetCookies.Parser);
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.ProfileId)
          {
            _onCanGetCookies.TargetId = (global::DotNetBrowser.Internal.Rpc.ProfileId) DefaultTargetId;
          }
        }
        return _onCanGetCookies;
      }
    }
    /// <summary>
    /// Sixth and last callback; an owning Dispose releases it just before the dispatcher.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Net.Internal.Rpc.CanSetCookie.Types.Request, global::DotNetBrowser.Net.Internal.Rpc.CanSetCookie.Types.Response> OnCanSetCookie
    {
      get
      {
        if (_onCanSetCookie == null)
        {
          _onCanSetCookie = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Net.Internal.Rpc.CanSetCookie.Types.Request, global::DotNetBrowser.Net.Internal.Rpc.CanSetCookie.Types.Response>(ServiceName, "OnCanSetCookie", global::DotNetBrowser.Net.Internal.Rpc.CanSetCookie.Parser);
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.ProfileId)
          {
            _onCanSetCookie.TargetId = (global::DotNetBrowser.Internal.Rpc.ProfileId) DefaultTargetId;
          }
        }
        return _onCanSetCookie;
      }
    }

    /// <summary>
    /// Does nothing when this instance does not own dispatch. Otherwise every stub is disposed
    /// before the dispatcher that created it, and stubs that were never read are still null and
    /// skipped.
    /// </summary>
    public void Dispose()
    {
      if (dispose)
      {
        // Each field is cleared after disposal, so a repeated Dispose skips all stubs, though it
        // calls dispatch.Dispose again.
        _whenResponseStarted?.Dispose();
        _whenResponseStarted = null;
        _whenRequestCompleted?.Dispose();
        _whenRequestCompleted = null;
        _whenRequestDestroyed?.Dispose();
        _whenRequestDestroyed = null;
        _whenPacScriptError?.Dispose();
        _whenPacScriptError = null;
        _whenRedirectResponseCodeReceived?.Dispose();
        _whenRedirectResponseCodeReceived = null;
        _whenResponseBytesReceived?.Dispose();
        _whenResponseBytesReceived = null;
        // Callback stubs follow the event stubs, in declaration order.
        _onHeadersReceived?.Dispose();
        _onHeadersReceived = null;
        _onBeforeUrlRequest?.Dispose();
        _onBeforeUrlRequest = null;
        _onBeforeSendUploadData?.Dispose();
        _onBeforeSendUploadData = null;
        _onBeforeStartTransaction?.Dispose();
        _onBeforeStartTransaction = null;
        _onCanGetCookies?.Dispose();
        _onCanGetCookies = null;
        _onCanSetCookie?.Dispose();
        _onCanSetCookie = null;
        // The dispatcher goes last, once no cached stub remains.
        dispatch.Dispose();
      }
    }
  }

}

#endregion Designer generated code
