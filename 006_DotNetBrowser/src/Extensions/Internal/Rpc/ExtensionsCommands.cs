/*
 * The client side of the "rpc.Extensions" service. GetExtensions, Install and Uninstall each send
 * one request through the dispatch under the service name and return a task of the typed reply.
 * The three event stubs and two callback stubs are built from the same dispatch on first read and
 * cached in the protected fields. The events use DefaultTargetId as their subscription id, and the
 * callbacks take it as their target only when it is a ProfileId. Dispose releases the cached stubs
 * and then the dispatch, but only when this object owns the dispatch.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Extensions.Internal.Rpc {

  /// <summary>Interface exposed by the server.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class ExtensionsCommands : global::DotNetBrowser.Extensions.Internal.Rpc.IExtensionsCommands, global::DotNetBrowser.Internals.Ipc.IRpcService, global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub, global::System.IDisposable {
    /// <summary>
    /// The service registration name to be used to register the service to the common service registry.
    /// </summary>
    public const string ServiceName = "rpc.Extensions";

    /// <summary>
    /// True when Dispose should release the stubs and the dispatch. Every constructor except the
    /// two-argument dispatch one passes true.
    /// </summary>
    private readonly bool dispose;
    /// <summary>
    /// The single path for every call and stub this class makes; it is never null once construction
    /// succeeds.
    /// </summary>
    private readonly global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch;

    /// <summary>
    /// Gets the name of the service.
    /// </summary>
    string global::DotNetBrowser.Internals.Ipc.IRpcService.Name => ServiceName;

    /// <summary>
    /// The id the events and callbacks bind to. Only the two connection constructors set it, so it
    /// stays null when the object is built from a dispatch alone.
    /// </summary>
    public global::Google.Protobuf.IMessage DefaultTargetId { get; }

    /// <summary>
    /// The event stub caches: each is filled by its getter on first read and set back to null by
    /// Dispose.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionInstalled> _whenExtensionInstalled;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionUpdated> _whenExtensionUpdated;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionUninstalled> _whenExtensionUninstalled;
    /// <summary>
    /// The callback stub caches, typed by ProfileId target and by the request and response of one
    /// engine question each; these are also filled lazily.
    /// </summary>
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Extensions.Internal.Rpc.UninstallExtension.Types.Request, global::DotNetBrowser.Extensions.Internal.Rpc.UninstallExtension.Types.Response> _onUninstallExtension;
    protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Extensions.Internal.Rpc.InstallExtension.Types.Request, global::DotNetBrowser.Extensions.Internal.Rpc.InstallExtension.Types.Response> _onInstallExtension;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="dispatch">Object responsible for remote call dispatch</param>
    public ExtensionsCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch)
      : this(dispatch, true)
    {
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="dispatch">Object responsible for remote call dispatch</param>
    /// <param name="dispose">Dispose passed dispatch if object disposed</param>
    public ExtensionsCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch, bool dispose)
    {
      // A null dispatch is rejected here, so every later use can go ahead without a check.
      if (dispatch is null)
        throw new global::System.ArgumentNullException(nameof(dispatch));

      this.dispatch = dispatch;
      // Because dispatch is non-null at this point, the stored flag equals the caller's flag.
      this.dispose = dispose && dispatch != null;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    public ExtensionsCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    /// <param name="parameters">Parameters of the dispatch stub; null for the defaults</param>
    public ExtensionsCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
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
    /// Asks for the extensions of the given profile; the task completes with the reply parsed as
    /// ExtensionList.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionList> GetExtensions(global::DotNetBrowser.Internal.Rpc.ProfileId profileid)
        => dispatch.CallMethod<global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionList>(ServiceName, "GetExtensions", profileid);
    /// <summary>
    /// Sends the request under the method name "Install". Both success and error come back in the
    /// one response message, as its result case.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Extensions.Internal.Rpc.InstallExtensionResponse> Install(global::DotNetBrowser.Extensions.Internal.Rpc.InstallExtensionRequest installextensionrequest)
        => dispatch.CallMethod<global::DotNetBrowser.Extensions.Internal.Rpc.InstallExtensionResponse>(ServiceName, "Install", installextensionrequest);
    /// <summary>
    /// Addressed by extension id alone; the response's result case tells whether the uninstall
    /// happened.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::DotNetBrowser.Extensions.Internal.Rpc.UninstallExtensionResponse> Uninstall(global::DotNetBrowser.Internal.Rpc.ExtensionId extensionid)
        => dispatch.CallMethod<global::DotNetBrowser.Extensions.Internal.Rpc.UninstallExtensionResponse>(ServiceName, "Uninstall", extensionid);
    /// <summary>
    /// Built once and reused, with DefaultTargetId passed as the default subscription id.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionInstalled> WhenExtensionInstalled => _whenExtensionInstalled ?? (_whenExtensionInstalled = CreateEventStub<global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionInstalled>(ServiceName, "WhenExtensionInstalled", DefaultTargetId));
    /// <summary>
    /// Same lazy pattern for the updated notice.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionUpdated> WhenExtensionUpdated => _whenExtensionUpdated ?? (_whenExtensionUpdated = CreateEventStub<global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionUpdated>(ServiceName, "WhenExtensionUpdated", DefaultTargetId));
    /// <summary>
    /// Same lazy pattern for the uninstalled notice.
    /// </summary>
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionUninstalled> WhenExtensionUninstalled => _whenExtensionUninstalled ?? (_whenExtensionUninstalled = CreateEventStub<global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionUninstalled>(ServiceName, "WhenExtensionUninstalled", DefaultTargetId));
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Extensions.Internal.Rpc.UninstallExtension.Types.Request, global::DotNetBrowser.Extensions.Internal.Rpc.UninstallExtension.Types.Response> OnUninstallExtension
    {
      get
      {
        // Built only when the getter first finds the cache empty; later reads return the cached
        // stub.
        if (_onUninstallExtension == null)
        {
          // Bound to the method "OnUninstallExtension" and given UninstallExtension.Parser.
          _onUninstallExtension = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Extensions.Internal.Rpc.UninstallExtension.Types.Request, global::DotNetBrowser.Extensions.Internal.Rpc.UninstallExtension.Types.Response>(ServiceName, "OnUninstallExtension", global::DotNetBrowser.Extensions.Internal.Rpc.UninstallExtension.Parser);
          // Only a ProfileId target is copied. For any other DefaultTargetId, null included, this
          // class leaves the stub's TargetId as it was created.
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.ProfileId)
          {
            _onUninstallExtension.TargetId = (global::DotNetBrowser.Internal.Rpc.ProfileId) DefaultTargetId;
          }
        }
        return _onUninstallExtension;
      }
    }
    public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Extensions.Internal.Rpc.InstallExtension.Types.Request, global::DotNetBrowser.Extensions.Internal.Rpc.InstallExtension.Types.Response> OnInstallExtension
    {
      get
      {
        // Same lazy creation for the install question.
        if (_onInstallExtension == null)
        {
          // Bound to "OnInstallExtension" and given InstallExtension.Parser.
          _onInstallExtension = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Extensions.Internal.Rpc.InstallExtension.Types.Request, global::DotNetBrowser.Extensions.Internal.Rpc.InstallExtension.Types.Response>(ServiceName, "OnInstallExtension", global::DotNetBrowser.Extensions.Internal.Rpc.InstallExtension.Parser);
          // As above, only a ProfileId becomes the stub's target.
          if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.ProfileId)
          {
            _onInstallExtension.TargetId = (global::DotNetBrowser.Internal.Rpc.ProfileId) DefaultTargetId;
          }
        }
        return _onInstallExtension;
      }
    }

    public void Dispose()
    {
      // When this object does not own the dispatch, nothing is released here, not even the stubs
      // it created.
      if (dispose)
      {
        // Each stub is disposed only if it was created, and its field is cleared; the events come
        // first, then the callbacks.
        _whenExtensionInstalled?.Dispose();
        _whenExtensionInstalled = null;
        _whenExtensionUpdated?.Dispose();
        _whenExtensionUpdated = null;
        _whenExtensionUninstalled?.Dispose();
        _whenExtensionUninstalled = null;
        _onUninstallExtension?.Dispose();
        _onUninstallExtension = null;
        _onInstallExtension?.Dispose();
        _onInstallExtension = null;
        // The dispatch goes last, after every stub that was created from it.
        dispatch.Dispose();
      }
    }
  }

}

#endregion Designer generated code
