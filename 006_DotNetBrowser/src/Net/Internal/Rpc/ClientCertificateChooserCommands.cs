/*
 * Client-side proxy for the client certificate chooser RPC service, forwarding every call and stub
 * creation to an inner IRpcCommandsStub under a fixed service name. SetPinForPrivateKeyProvider is
 * a plain request whose reply is a BoolValue. OnSelectClientCertificate is a callback stub built
 * on first access and reused after that; it is bound to the default target id when that id is a
 * BrowserId. Whether Dispose tears down the callback stub and the dispatch depends on the
 * ownership flag set at construction, and the connection-based constructors create their own
 * RpcCommandsStub and always take ownership.
 */
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Threading.Tasks;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
using pbc = Google.Protobuf.Collections;
using pb = Google.Protobuf;
using def = DotNetBrowser.Internal.Rpc;
using msg = DotNetBrowser.Net.Internal.Rpc;
namespace DotNetBrowser.Net.Internal.Rpc {
[DebuggerNonUserCode, GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
internal class ClientCertificateChooserCommands : IClientCertificateChooserCommands, IRpcService, IRpcCommandsStub, System.IDisposable {
    public const string ServiceName = "rpc.net.ClientCertificateChooser";
    string IRpcService.Name {
        get { return ServiceName; }
    }

    /// <summary>
    /// Stays null when the instance is built from a dispatch stub; only the connection-based
    /// constructors set it.
    /// </summary>
    public IMessage DefaultTargetId { get; }

    /// <summary>
    /// True when this instance owns the dispatch stub and so must dispose it in Dispose.
    /// </summary>
    private readonly bool dispose;
    private readonly IRpcCommandsStub dispatch;
    /// <summary>
    /// Takes ownership by default, so disposing this object also disposes the dispatch passed in.
    /// </summary>
    public ClientCertificateChooserCommands(IRpcCommandsStub dispatch) : this(dispatch, true) {    }
    public ClientCertificateChooserCommands(IRpcCommandsStub dispatch, bool dispose) {
        // A null dispatch is rejected here, so every forwarding method below can use it without
        // checking.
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
    public ClientCertificateChooserCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="connection">Connection the calls go through</param>
    /// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
    /// <param name="parameters">Parameters of the dispatch stub; null for the defaults</param>
    public ClientCertificateChooserCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
      : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection, parameters ?? new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters()), true)
      => DefaultTargetId = defaultTargetId;

    /// <summary>
    /// Explicit implementation, reachable only through IRpcCommandsStub; it passes the caller's
    /// service name through instead of ServiceName.
    /// </summary>
    Task<TMessage> IRpcCommandsStub.CallMethod<TMessage>(string
            serviceName, string method, IMessage request) {
        return dispatch.CallMethod<TMessage>(serviceName, method, request);
    }
    public RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName,
            string method, IMessage defaultSubscriptionId) where TMessage:class, IMessage, IMessage<TMessage>, new() {
        return dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);
    }

    public RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>
            (string serviceName, string method, MessageParser callbackMessageParser)
            where TId:class, IMessage
            where TReq:class, IMessage, new()
            where TResp:class, IMessage, new() {
        return dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageParser);
    }

    /// <summary>
    /// Sends the request under the method name "SetPinForPrivateKeyProvider"; the task completes
    /// with the BoolValue the service replies with.
    /// </summary>
    public virtual Task<BoolValue> SetPinForPrivateKeyProvider(SetPinForPrivateKeyProviderRequest setpinforprivatekeyproviderrequest) {
        return dispatch.CallMethod<BoolValue>(ServiceName, "SetPinForPrivateKeyProvider", setpinforprivatekeyproviderrequest);
    }

    protected RpcCallback<def::BrowserId,global::DotNetBrowser.Net.Internal.Rpc.SelectClientCertificate.Types.Request,global::DotNetBrowser.Net.Internal.Rpc.SelectClientCertificate.Types.Response> _onSelectClientCertificate;
    public virtual IRpcCallback<def::BrowserId,global::DotNetBrowser.Net.Internal.Rpc.SelectClientCertificate.Types.Request,global::DotNetBrowser.Net.Internal.Rpc.SelectClientCertificate.Types.Response> OnSelectClientCertificate {
        get {
            // The first get builds the stub, using SelectClientCertificate.Parser for callback
            // messages. Later gets return that same instance until Dispose clears it.
            if (_onSelectClientCertificate == null) {
                _onSelectClientCertificate = this.CreateCallbackStub<def::BrowserId,global::DotNetBrowser.Net.Internal.Rpc.SelectClientCertificate.Types.Request,global::DotNetBrowser.Net.Internal.Rpc.SelectClientCertificate.Types.Response>(ServiceName, "OnSelectClientCertificate", SelectClientCertificate.Parser);
                // Any other id type, or a null id, leaves TargetId unset on the stub.
                if(DefaultTargetId is def::BrowserId) {
                    _onSelectClientCertificate.TargetId = DefaultTargetId as def::BrowserId;
                }
            }
            return _onSelectClientCertificate; }
    }

    public void Dispose() {
        // A non-owning instance does nothing here and leaves the callback stub and dispatch to
        // their owner.
        if (dispose) {
            if(_onSelectClientCertificate != null) {
                _onSelectClientCertificate.Dispose();
                // Clearing the field means a later get of OnSelectClientCertificate builds a new
                // stub instead of returning the disposed one.
                _onSelectClientCertificate = null;
            }

            this.dispatch.Dispose();
        }
    }
}
}
