/*
 * Client-side proxy for the "rpc.Profile" service: each query or action method forwards a protobuf
 * request through the injected dispatch stub and returns its task. The network-change event and
 * the file-access and authentication callbacks are built lazily from the same dispatch on first
 * read, then cached in protected fields. The connection constructors wrap a new RpcCommandsStub
 * and store DefaultTargetId. That id becomes the event's subscription id and, when it is a
 * ProfileId, the target of each callback. Dispose, when ownership was granted, tears down the
 * cached stubs before the dispatch itself.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Profile.Internal.Rpc {

  /// <summary>Interface exposed by the server.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class ProfileCommands : global::DotNetBrowser.Profile.Internal.Rpc.IProfileCommands, global::DotNetBrowser.Internals.Ipc.IRpcService, global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub, global::System.IDisposable {
    /// <summary>
    /// The service registration name to be used to register the service to the common service registry.
    /// </summary>
    public const string ServiceName = "rpc.Profile";

    /// <summary>
    /// True only when this instance owns dispatch. When false, Dispose does nothing at all, not
    /// even releasing the cached event and callback stubs.
    /// </summary>
    private readonly bool dispose;
    /// <summary>
    /// Every remote call and every lazily built stub goes through this one object, and the
    /// constructors ensure it is never null.
    /// </summary>
    private readonly global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch;

    /// <summary>
    /// Gets the name of the service.
    /// </summary>
    string global::DotNetBrowser.Internals.Ipc.IRpcService.Name => ServiceName;

    /// <summary>
    /// Null when built from a dispatch directly, since only the connection constructors assign it.
    /// </summary>
    public global::Google.Protobuf.IMessage DefaultTargetId { get; }

    /// <summary>
    /// Cache behind WhenNetworkChanged: null until the first read, and null again after an owning
    /// Dispose.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Profile.Internal.Rpc.NetworkChanged> _whenNetworkChanged;
    /// <summary>
    /// Cache behind OnCanAccessFile, keyed by ProfileId and carrying the CanAccessFile request and
    /// response messages.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Profile.Internal.Rpc.CanAccessFile.Types.Request, global::DotNetBrowser.Profile.Internal.Rpc.CanAccessFile.Types.Response> _onCanAccessFile;
    /// <summary>
    /// Cache behind OnAuthenticate, with the same lifecycle as the other two fields.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Profile.Internal.Rpc.Authenticate.Types.Request, global::DotNetBrowser.Profile.Internal.Rpc.Authenticate.Types.Response> _onAuthenticate;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="dispatch">Object responsible for remote call dispatch</param>
    public ProfileCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch)
      : this(dispatch, true)
    {
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="dispatch">Object responsible for remote call dispatch</param>
    /// <param name="dispose">Dispose passed dispatch if object disposed</param>
    public ProfileCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch, bool dispose)
    {
      // The chained connection constructors always pass a freshly built stub, so only direct
      // callers can reach this throw.
      if (dispatch is null)
        throw new global::System.ArgumentNullException(nameof(dispatch));

      this.dispatch = dispatch;
      // A null dispatch has already thrown, so this equals the dispose argument. The one-argument
      // constructor and both connection constructors pass true.
      this.dispose = dispose && dispatch != null;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    public ProfileCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    /// <param name="parameters">Parameters of the dispatch stub; null for the defaults</param>
    public ProfileCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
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
    /// Each RPC method below hands ServiceName, its own method name literal and the request
    /// unchanged to dispatch.CallMethod, typed to the reply message. It returns that task without
    /// awaiting it, and no argument is checked here.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> Path(global::DotNetBrowser.Internal.Rpc.ProfileId profileid)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.StringValue>(ServiceName, "Path", profileid);
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> Name(global::DotNetBrowser.Internal.Rpc.ProfileId profileid)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.StringValue>(ServiceName, "Name", profileid);
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsIncognito(global::DotNetBrowser.Internal.Rpc.ProfileId profileid)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "IsIncognito", profileid);
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsDefault(global::DotNetBrowser.Internal.Rpc.ProfileId profileid)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "IsDefault", profileid);
    /// <summary>
    /// Takes browser options rather than a profile id and yields the new browser's id.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Internal.Rpc.BrowserId> CreateBrowser(global::DotNetBrowser.Profile.Internal.Rpc.BrowserOptions browseroptions)
        => dispatch.CallMethod<global::DotNetBrowser.Internal.Rpc.BrowserId>(ServiceName, "CreateBrowser", browseroptions);
    /// <summary>
    /// Returns Empty, so the task only signals completion.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetAcceptLanguage(global::DotNetBrowser.Profile.Internal.Rpc.SetAcceptLanguageRequest setacceptlanguagerequest)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "SetAcceptLanguage", setacceptlanguagerequest);
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetAcceptLanguage(global::DotNetBrowser.Internal.Rpc.ProfileId profileid)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.StringValue>(ServiceName, "GetAcceptLanguage", profileid);
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetUserAgent(global::DotNetBrowser.Internal.Rpc.ProfileId profileid)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.StringValue>(ServiceName, "GetUserAgent", profileid);
    /// <summary>
    /// Yields a structured UserAgentMetadata message from the Browser RPC namespace, unlike
    /// GetUserAgent's plain string.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Browser.Internal.Rpc.UserAgentMetadata> GetUserAgentMetadata(global::DotNetBrowser.Internal.Rpc.ProfileId profileid)
        => dispatch.CallMethod<global::DotNetBrowser.Browser.Internal.Rpc.UserAgentMetadata>(ServiceName, "GetUserAgentMetadata", profileid);
    public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ClearAllBrowsingData(global::DotNetBrowser.Internal.Rpc.ProfileId profileid)
        => dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "ClearAllBrowsingData", profileid);
    /// <summary>
    /// The first read creates the event stub with DefaultTargetId as its default subscription id
    /// and stores it. Later reads return the same instance, so handlers attached to it persist.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Profile.Internal.Rpc.NetworkChanged> WhenNetworkChanged => _whenNetworkChanged ?? (_whenNetworkChanged = CreateEventStub<global::DotNetBrowser.Profile.Internal.Rpc.NetworkChanged>(ServiceName, "WhenNetworkChanged", DefaultTargetId));
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Profile.Internal.Rpc.CanAccessFile.Types.Request, global::DotNetBrowser.Profile.Internal.Rpc.CanAccessFile.Types.Response> OnCanAccessFile
    {
      get
      {
        // Built once, so later reads skip both creation and the TargetId assignment.
        if (_onCanAccessFile == null)
        {
          // The CanAccessFile parser is handed over as the stub's callback message parser.
          _onCanAccessFile = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Profile.Internal.Rpc.CanAccessFile.Types.Request, global::DotNetBrowser.Profile.Internal.Rpc.CanAccessFile.Types.Response>(ServiceName, "OnCanAccessFile", global::DotNetBrowser.Profile.Internal.Rpc.CanAccessFile.Parser);
          // A DefaultTargetId of another message type, or null, leaves TargetId at whatever value
          // the stub starts with.
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.ProfileId)
          {
            _onCanAccessFile.TargetId = (global::DotNetBrowser.Internal.Rpc.ProfileId) DefaultTargetId;
          }
        }
        return _onCanAccessFile;
      }
    }
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Profile.Internal.Rpc.Authenticate.Types.Request, global::DotNetBrowser.Profile.Internal.Rpc.Authenticate.Types.Response> OnAuthenticate
    {
      get
      {
        if (_onAuthenticate == null)
        {
          // Same pattern as OnCanAccessFile, but with the Authenticate parser.
          _onAuthenticate = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Profile.Internal.Rpc.Authenticate.Types.Request, global::DotNetBrowser.Profile.Internal.Rpc.Authenticate.Types.Response>(ServiceName, "OnAuthenticate", global::DotNetBrowser.Profile.Internal.Rpc.Authenticate.Parser);
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.ProfileId)
          {
            _onAuthenticate.TargetId = (global::DotNetBrowser.Internal.Rpc.ProfileId) DefaultTargetId;
          }
        }
        return _onAuthenticate;
      }
    }

    /// <summary>
    /// With ownership, each cached stub is disposed and its field cleared, and dispatch is disposed
    /// last. Because the fields are cleared, a later property read goes through lazy creation again
    /// via dispatch.
    /// </summary>
    public void Dispose()
    {
      if (dispose)
      {
        // Null-conditional calls skip stubs that were never read. For example, if only
        // OnAuthenticate was used, just that stub and dispatch get disposed.
        _whenNetworkChanged?.Dispose();
        _whenNetworkChanged = null;
        _onCanAccessFile?.Dispose();
        _onCanAccessFile = null;
        _onAuthenticate?.Dispose();
        _onAuthenticate = null;
        dispatch.Dispose();
      }
    }
  }

}

#endregion Designer generated code
