/*
 * Sends print-service calls through an IRpcCommandsStub and hands out the OnPrint callback stub.
 * Every call and stub request goes to dispatch with the fixed service name, and the class
 * implements IRpcCommandsStub itself by forwarding, so it can stand in wherever a dispatcher is
 * expected. The OnPrint stub is built on first read and reused afterwards; Dispose tears it down
 * together with dispatch, but only when this instance was told it owns dispatch.
 */
using System;
using System.Threading.Tasks;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Internals.Ipc.Streams;


using global::Google.Protobuf.WellKnownTypes;


namespace DotNetBrowser
{
    namespace Browser
    {
        namespace Internal
        {
            namespace Rpc
            {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.CodeDom.Compiler.GeneratedCode("protogen", "2.2.0.1285")]
                internal class PrintServiceCommands : IPrintServiceCommands, IRpcService, IRpcCommandsStub, IDisposable
                {
                    public  const string ServiceName = "tordetix.browsercore.print.PrintService";
                    public string Name => ServiceName;
                    public IRpcMessage DefaultTargetId { get; }

                    /// <summary>
                    /// Builds its own RpcCommandsStub on the connection and takes ownership of it;
                    /// only this constructor sets DefaultTargetId, the others leave it null.
                    /// </summary>
                    public PrintServiceCommands(IConnection connection, IRpcMessage defaultTargetId) : this(new RpcCommandsStub(ServiceName, connection), true)
                    {
                        DefaultTargetId = defaultTargetId;
                    }

                    public PrintServiceCommands(IRpcCommandsStub dispatch) : this(dispatch, true)
                    {
                    }

                    /// <summary>
                    /// A null dispatch is rejected at once; the dispose flag decides whether
                    /// Dispose will release dispatch and the callback stub.
                    /// </summary>
                    public PrintServiceCommands(IRpcCommandsStub dispatch, bool dispose)
                    {
                        if (dispatch == null)
                        {
                            throw new ArgumentNullException(nameof(dispatch));
                        }

                        this.dispatch = dispatch;
                        this.dispose = dispose && dispatch != null;
                    }

                    /// <summary>
                    /// Explicit member, reachable only through IRpcCommandsStub; it forwards the
                    /// call unchanged.
                    /// </summary>
                    Task<TMessage> IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, IRpcMessage request)
                    {
                        return dispatch.CallMethod<TMessage>(serviceName, method, request);
                    }

                    public RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, IRpcMessage defaultSubscriptionId) where TMessage : class, IRpcMessage
                    {
                        return dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);
                    }

                    public RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, Type callbackMessageType) where TId : class, IRpcMessage where TReq : class, IRpcMessage, new() where TResp : class, IRpcMessage, new()
                    {
                        return dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageType);
                    }

                    /// <summary>
                    /// Invokes the remote method named Print on this service with the request and
                    /// returns dispatch's task of Empty as is.
                    /// </summary>
                    public virtual Task<Empty> Print(PrintRequest printrequest)
                    {
                        return dispatch.CallMethod<Empty>(ServiceName, @"Print", printrequest);
                    }

                    public virtual IRpcCallback<BrowserId, Browser.Internal.Rpc.StartPrint.Request, Browser.Internal.Rpc.StartPrint.Response> OnPrint
                    {
                        get
                        {
                            // First access creates the stub and tags it with DefaultTargetId when
                            // that id is a BrowserId; with any other id, or null, TargetId is not
                            // assigned here.
                            if (_onPrint == null)
                            {
                                // typeof(StartPrint) names the envelope message that carries this
                                // callback's request and response.
                                _onPrint = CreateCallbackStub<BrowserId, Browser.Internal.Rpc.StartPrint.Request, Browser.Internal.Rpc.StartPrint.Response>(ServiceName, @"OnPrint", typeof(Browser.Internal.Rpc.StartPrint));
                                if (DefaultTargetId is BrowserId)
                                {
                                    _onPrint.TargetId = DefaultTargetId as BrowserId;
                                }
                            }

                            return _onPrint;
                        }
                    }

                    protected RpcCallback<BrowserId, Browser.Internal.Rpc.StartPrint.Request, Browser.Internal.Rpc.StartPrint.Response> _onPrint;

                    /// <summary>
                    /// With dispose false nothing is released here, not even the callback stub, so
                    /// whoever owns dispatch must clean up. Clearing _onPrint means a later OnPrint
                    /// read builds a fresh stub.
                    /// </summary>
                    public void Dispose()
                    {
                        if (dispose)
                        {
                            _onPrint?.Dispose();
                            _onPrint = null;
                            dispatch.Dispose();
                        }
                    }

                    private readonly bool dispose;
                    /// <summary>
                    /// Receives every call, event stub and callback stub; never null after
                    /// construction.
                    /// </summary>
                    private readonly IRpcCommandsStub dispatch;
                }

            }
        }
    }
}
