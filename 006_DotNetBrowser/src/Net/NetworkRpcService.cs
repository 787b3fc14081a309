/*
 * Serves one profile's network: it is both the public network object and the target of the
 * engine's callbacks over the connection. Handler setters store the handler and switch the
 * matching remote callback's SubscriptionEnabled flag, so the engine calls back only while a
 * handler is set. Event accessors keep a local delegate in step with a subscription count on the
 * matching remote event. Incoming On... callbacks build public parameter objects, run the handler
 * and map its answer back to a response, falling back to continue or allow. Incoming When...
 * notifications raise events off the callback path. Child services are created in the constructor
 * and disposed with this object.
 */
using System;
using System.Collections.Generic;
using DotNetBrowser.Cookies;
using DotNetBrowser.Engine;
using DotNetBrowser.Handlers;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Internals.Ipc.Streams;
using DotNetBrowser.Logging;
using DotNetBrowser.Net.Certificates;
using DotNetBrowser.Net.Events;
using DotNetBrowser.Net.Handlers;
using DotNetBrowser.Net.Internal.Rpc;
using DotNetBrowser.Profile;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Net
{
    /// <summary>
    /// The network of one profile: the handlers the engine asks before and while it loads a request,
    /// the events it reports about requests, and the jobs that answer intercepted requests. The
    /// engine asks a handler only while one is set, and reports an event only while it has
    /// subscribers.
    /// </summary>
    internal class NetworkRpcService : RpcServiceBase<INetworkCommands, INetworkCallbacks>, INetworkImpl,
                                       INetworkCallbacks
    {
        /// <summary>
        /// These child services share this object's connection; they are created in the constructor
        /// and disposed in PerformDisposing.
        /// </summary>
        private readonly CertificateVerifierRpcService certificateVerifier;
        private readonly UrlRequestJobFactoryRpcService urlRequestJobFactory;
        private readonly RequestInterceptorRpcService requestInterceptor;
        private readonly HttpAuthPreferences httpAuthPreferences;

        /// <summary>
        /// A null field means no handler. Assign only through the properties below, so the remote
        /// subscription flag stays in step with the field.
        /// </summary>
        private IHandler<CanGetCookiesParameters, CanGetCookiesResponse> canGetCookiesHandler;
        private IHandler<CanSetCookieParameters, CanSetCookieResponse> canSetCookieHandler;
        private IHandler<ReceiveHeadersParameters, ReceiveHeadersResponse> receiveHeadersHandler;
        private IHandler<SendUploadDataParameters, SendUploadDataResponse> sendUploadDataHandler;
        private IHandler<SendUrlRequestParameters, SendUrlRequestResponse> sendUrlRequestHandler;
        private IHandler<StartTransactionParameters, StartTransactionResponse> startTransactionHandler;

        /// <summary>
        /// Local subscriber lists. They change only through Subscribe and Unsubscribe, which also
        /// move the remote subscription count.
        /// </summary>
        private EventHandler<RedirectResponseCodeReceivedEventArgs> redirectResponseCodeReceived;
        private EventHandler<PacScriptErrorEventArgs> pacScriptErrorOccurred;
        private EventHandler<ResponseStartedEventArgs> responseStarted;
        private EventHandler<RequestCompletedEventArgs> requestCompleted;
        private EventHandler<RequestDestroyedEventArgs> requestDestroyed;
        private EventHandler<ResponseBytesReceivedEventArgs> responseBytesReceived;

        public IProfileImpl Profile { get; }

        /// <summary>
        /// Resolved through Profile on every read; nothing is cached here.
        /// </summary>
        public IEngineImpl Engine => Profile.Engine;

        IProfile INetwork.Profile => Profile;

        IEngine INetwork.Engine => Engine;

        public string AcceptLanguage
        {
            // No local copy is kept: reads and writes go straight to the profile.
            get => Profile.AcceptLanguage;
            set => Profile.AcceptLanguage = value;
        }

        public string UserAgent => Profile.UserAgent;

        public IHttpAuthPreferences HttpAuthPreferences => httpAuthPreferences;

        /// <summary>
        /// This handler lives on the profile, so setting it here or on the profile has the same
        /// effect.
        /// </summary>
        public IHandler<AuthenticateParameters, AuthenticateResponse> AuthenticateHandler
        {
            get => Profile.AuthenticateHandler;
            set => Profile.AuthenticateHandler = value;
        }

        public IHandler<CanAccessFileParameters, CanAccessFileResponse> CanAccessFileHandler
        {
            get => Profile.CanAccessFileHandler;
            set => Profile.CanAccessFileHandler = value;
        }

        /// <summary>
        /// Stored by the certificate verifier service, which answers the engine's verification
        /// callbacks.
        /// </summary>
        public IHandler<VerifyCertificateParameters, VerifyCertificateResponse> VerifyCertificateHandler
        {
            get => certificateVerifier.VerifyCertificateHandler;
            set => certificateVerifier.VerifyCertificateHandler = value;
        }

        public IHandler<CanGetCookiesParameters, CanGetCookiesResponse> CanGetCookiesHandler
        {
            get => canGetCookiesHandler;
            set
            {
                // The field is assigned before the subscription is enabled, so a callback that
                // arrives as soon as it is enabled finds the new handler. Setting null turns the
                // subscription off, and the engine then goes on without asking.
                canGetCookiesHandler = value;
                Commands.OnCanGetCookies.SubscriptionEnabled = value != null;
            }
        }

        public IHandler<CanSetCookieParameters, CanSetCookieResponse> CanSetCookieHandler
        {
            get => canSetCookieHandler;
            set
            {
                canSetCookieHandler = value;
                Commands.OnCanSetCookie.SubscriptionEnabled = value != null;
            }
        }

        public IHandler<ReceiveHeadersParameters, ReceiveHeadersResponse> ReceiveHeadersHandler
        {
            get => receiveHeadersHandler;
            set
            {
                receiveHeadersHandler = value;
                Commands.OnHeadersReceived.SubscriptionEnabled = value != null;
            }
        }

        public IHandler<SendUploadDataParameters, SendUploadDataResponse> SendUploadDataHandler
        {
            get => sendUploadDataHandler;
            set
            {
                sendUploadDataHandler = value;
                Commands.OnBeforeSendUploadData.SubscriptionEnabled = value != null;
            }
        }

        public IHandler<SendUrlRequestParameters, SendUrlRequestResponse> SendUrlRequestHandler
        {
            get => sendUrlRequestHandler;
            set
            {
                sendUrlRequestHandler = value;
                Commands.OnBeforeUrlRequest.SubscriptionEnabled = value != null;
            }
        }

        public IHandler<StartTransactionParameters, StartTransactionResponse> StartTransactionHandler
        {
            get => startTransactionHandler;
            set
            {
                startTransactionHandler = value;
                Commands.OnBeforeStartTransaction.SubscriptionEnabled = value != null;
            }
        }

        public event EventHandler<ConnectionTypeChangedEventArgs> ConnectionTypeChanged
        {
            // Forwarded to the profile; no subscription counting happens here.
            add => Profile.ConnectionTypeChanged += value;
            remove => Profile.ConnectionTypeChanged -= value;
        }

        public event EventHandler<RedirectResponseCodeReceivedEventArgs> RedirectResponseCodeReceived
        {
            // Each add raises the remote subscription count by one, including a second add of the
            // same delegate.
            add => Subscribe(ref redirectResponseCodeReceived, value, Commands.WhenRedirectResponseCodeReceived);
            // Removal goes through the remote event's Unsubscribe, which receives the field by
            // reference so it can change the delegate held here.
            remove => Unsubscribe(ref redirectResponseCodeReceived, value, Commands.WhenRedirectResponseCodeReceived);
        }

        public event EventHandler<PacScriptErrorEventArgs> PacScriptErrorOccurred
        {
            add => Subscribe(ref pacScriptErrorOccurred, value, Commands.WhenPacScriptError);
            remove => Unsubscribe(ref pacScriptErrorOccurred, value, Commands.WhenPacScriptError);
        }

        public event EventHandler<ResponseStartedEventArgs> ResponseStarted
        {
            add => Subscribe(ref responseStarted, value, Commands.WhenResponseStarted);
            remove => Unsubscribe(ref responseStarted, value, Commands.WhenResponseStarted);
        }

        public event EventHandler<RequestCompletedEventArgs> RequestCompleted
        {
            add => Subscribe(ref requestCompleted, value, Commands.WhenRequestCompleted);
            remove => Unsubscribe(ref requestCompleted, value, Commands.WhenRequestCompleted);
        }

        public event EventHandler<RequestDestroyedEventArgs> RequestDestroyed
        {
            add => Subscribe(ref requestDestroyed, value, Commands.WhenRequestDestroyed);
            remove => Unsubscribe(ref requestDestroyed, value, Commands.WhenRequestDestroyed);
        }

        public event EventHandler<ResponseBytesReceivedEventArgs> ResponseBytesReceived
        {
            add => Subscribe(ref responseBytesReceived, value, Commands.WhenResponseBytesReceived);
            remove => Unsubscribe(ref responseBytesReceived, value, Commands.WhenResponseBytesReceived);
        }

        /// <summary>
        /// The commands are built with profile.Id as the default target, so their callbacks and
        /// events are tied to this profile.
        /// </summary>
        public NetworkRpcService(IProfileImpl profile, IConnection connection)
            : base(connection, new NetworkCommands(connection, profile.Id), new NetworkCallbacks())
        {
            Profile = profile;
            certificateVerifier = new CertificateVerifierRpcService(connection, this);
            urlRequestJobFactory = new UrlRequestJobFactoryRpcService(connection, this);
            requestInterceptor = new RequestInterceptorRpcService(this, connection);
            httpAuthPreferences = new HttpAuthPreferences(connection);
            // Set last, so incoming callbacks reach this object only after the child services and
            // Profile exist.
            Callbacks.Implementation = this;
        }

        public UrlRequestJob CreateUrlRequestJob(UrlRequest request, Handlers.UrlRequestJobOptions options = null)
        {
            // The factory service creates the job on the engine side. Its result is wrapped
            // together with the request, and options may stay null.
            return new UrlRequestJob(request, urlRequestJobFactory.CreateJob(request, options));
        }

        public void WhenResponseStarted(ResponseStarted request)
        {
            // Raise builds these arguments only when subscribers exist, so an event nobody listens
            // to costs no conversion.
            Raise(responseStarted, () => new ResponseStartedEventArgs(ToUrlRequest(request.UrlRequest),
                                                                      request.ResponseCode));
        }

        public void WhenRequestCompleted(Internal.Rpc.RequestCompleted request)
        {
            // Status and ErrorCode are turned into their public enums through ToPublic before the
            // arguments are built.
            Raise(requestCompleted, () => new RequestCompletedEventArgs(ToUrlRequest(request.UrlRequest),
                                                                        request.ResponseCode,
                                                                        request.Status.ToPublic(),
                                                                        request.ErrorCode.ToPublic(),
                                                                        request.Cached));
        }

        public void WhenRequestDestroyed(Internal.Rpc.RequestDestroyed request)
        {
            Raise(requestDestroyed, () => new RequestDestroyedEventArgs(ToUrlRequest(request.UrlRequest)));
        }

        public void WhenPacScriptError(PacScriptErrorReceived request)
        {
            // Carries no UrlRequest, only the line number and the error text reported for the
            // script.
            Raise(pacScriptErrorOccurred, () => new PacScriptErrorEventArgs(request.LineNumber, request.ErrorText));
        }

        public void WhenRedirectResponseCodeReceived(Internal.Rpc.RedirectResponseCodeReceived request)
        {
            Raise(redirectResponseCodeReceived,
                  () => new RedirectResponseCodeReceivedEventArgs(ToUrlRequest(request.UrlRequest),
                                                                  request.ResponseCode, request.NewUrl));
        }

        public void WhenResponseBytesReceived(Internal.Rpc.ResponseBytesReceived request)
        {
            // A missing MimeType becomes an empty string before MimeType.Create, and the data is
            // copied into a new byte array.
            Raise(responseBytesReceived,
                  () => new ResponseBytesReceivedEventArgs(ToUrlRequest(request.UrlRequest),
                                                           MimeType.Create(request.MimeType?.Value ?? string.Empty),
                                                           request.Data.ToByteArray()));
        }

        public ReceiveHeaders.Types.Response OnHeadersReceived(ReceiveHeaders.Types.Request request)
        {
            // The lambda runs only if a handler is set, so nothing is converted when there is
            // none.
            var response = Handle(ReceiveHeadersHandler,
                                  () => new ReceiveHeadersParameters(this, ToUrlRequest(request.UrlRequest),
                                                                     request.ContentLength, request.Charset,
                                                                     MimeType.Create(request.MimeType?.Value ??
                                                                                     string.Empty),
                                                                     request.StatusText.ToText(),
                                                                     request.StatusLine.ToText(),
                                                                     request.HttpHeader.ToHttpHeaders()));
            // Only OverrideHeaders sends the handler's headers back. Any other status, no handler,
            // or a handler that threw (null from Handle) all give Continue.
            return response?.ResponseStatus == HeadersResponseStatus.OverrideHeaders
                       ? new ReceiveHeaders.Types.Response {OverrideWith = response.HttpHeaders.ToHttpHeaderListRpc()}
                       : new ReceiveHeaders.Types.Response {Continue = new Empty()};
        }

        public BeforeUrlRequest.Types.Response OnBeforeUrlRequest(BeforeUrlRequest.Types.Request request)
        {
            // The parameters take their browser from the converted request, so the request is
            // converted once and used twice.
            var response = Handle(SendUrlRequestHandler, () =>
            {
                UrlRequest urlRequest = ToUrlRequest(request.UrlRequest);
                return new SendUrlRequestParameters(this, urlRequest.Browser, urlRequest);
            });
            // Cancel is checked first: an answer that both cancels and overrides the URL cancels
            // the request.
            if (response != null && response.IsCanceled)
            {
                return new BeforeUrlRequest.Types.Response {Cancel = new Empty()};
            }

            // With IsUrlOverridden, the engine loads UrlToRequest instead; otherwise the request
            // continues unchanged.
            return response != null && response.IsUrlOverridden
                       ? new BeforeUrlRequest.Types.Response {ChangeUrlTo = response.UrlToRequest}
                       : new BeforeUrlRequest.Types.Response {Continue = new Empty()};
        }

        public BeforeSendUploadData.Types.Response OnBeforeSendUploadData(BeforeSendUploadData.Types.Request request)
        {
            var response = Handle(SendUploadDataHandler,
                                  () => new SendUploadDataParameters(this, ToUrlRequest(request.UrlRequest),
                                                                     request.UploadData.ToUploadData()));
            // Only an answer marked Overridden replaces the upload data; any other answer, or
            // none, sends the original data.
            return response != null && response.Overridden
                       ? new BeforeSendUploadData.Types.Response {ReplaceWith = response.UploadData.ToUploadDataRpc()}
                       : new BeforeSendUploadData.Types.Response {Continue = new Empty()};
        }

        public BeforeStartTransaction.Types.Response OnBeforeStartTransaction(
            BeforeStartTransaction.Types.Request request)
        {
            var response = Handle(StartTransactionHandler,
                                  () => new StartTransactionParameters(this, ToUrlRequest(request.UrlRequest),
                                                                       request.HttpHeader.ToHttpHeaders()));
            // Same mapping as OnHeadersReceived: only OverrideHeaders replaces the headers;
            // everything else continues.
            return response?.ResponseStatus == HeadersResponseStatus.OverrideHeaders
                       ? new BeforeStartTransaction.Types.Response
                       {
                           OverrideWith = response.HttpHeaders.ToHttpHeaderListRpc()
                       }
                       : new BeforeStartTransaction.Types.Response {Continue = new Empty()};
        }

        public CanGetCookies.Types.Response OnCanGetCookies(CanGetCookies.Types.Request request)
        {
            var response = Handle(CanGetCookiesHandler,
                                  () => new CanGetCookiesParameters(this, request.Url,
                                                                    request.Cookies?.ToCookies() ??
                                                                    new List<Cookie>()));
            // Defaults to allowing. With no handler, or one that throws, Allowed is missing and
            // Can becomes true.
            return new CanGetCookies.Types.Response {Can = response?.Allowed ?? true};
        }

        public CanSetCookie.Types.Response OnCanSetCookie(CanSetCookie.Types.Request request)
        {
            var response = Handle(CanSetCookieHandler,
                                  () => new CanSetCookieParameters(this, request.Url, request.Cookie.ToCookie()));
            // Allows by default, as for reading cookies. A failed handler therefore does not block
            // the cookie.
            return new CanSetCookie.Types.Response {Can = response?.Allowed ?? true};
        }

        protected override void PerformDisposing()
        {
            // Children are disposed in the reverse of their creation order, all before the base
            // class releases the commands and connection.
            httpAuthPreferences.Dispose();
            requestInterceptor.Dispose();
            urlRequestJobFactory.Dispose();
            certificateVerifier.Dispose();
            base.PerformDisposing();
        }

        /// <summary>
        /// Converted requests are tied to this profile, whichever callback they came from.
        /// </summary>
        private UrlRequest ToUrlRequest(Internal.Rpc.UrlRequest request) => request.ToUrlRequest(Profile);

        /// <summary>
        /// The handler's answer, or null when it fails: the engine then goes on as without a handler.
        /// </summary>
        private static TResponse Handle<TParameters, TResponse>(IHandler<TParameters, TResponse> handler,
                                                                Func<TParameters> parameters)
            where TResponse : class
        {
            // The parameter factory runs inside the try, so a failed conversion is logged and
            // treated like a failed handler.
            try
            {
                // With a null handler, the parameters are never built and the result is null.
                return handler?.Handle(parameters());
            }
            catch (Exception e)
            {
                LoggerProvider.GetIpcLogger().Severe("Exception was thrown from the callback handler", e);
                return null;
            }
        }

        private void Raise<TArgs>(EventHandler<TArgs> handler, Func<TArgs> args)
        {
            if (handler != null)
            {
                // The delegate passed in is the one captured when the event arrived; the arguments
                // are built and subscribers run on a task that is not awaited, so the engine's
                // notification returns without waiting for them.
                EventTaskFactory.StartNew(() => handler(this, args()));
            }
        }

        private static void Subscribe<TArgs, TMessage>(ref EventHandler<TArgs> handlers, EventHandler<TArgs> value,
                                                       IRpcEvent<TMessage> rpcEvent)
            where TMessage : class
        {
            handlers += value;
            // The count is raised even though only the local delegate list changed, which keeps
            // the two in step for Unsubscribe.
            rpcEvent.SubscriptionCount++;
        }

        private static void Unsubscribe<TArgs, TMessage>(ref EventHandler<TArgs> handlers, EventHandler<TArgs> value,
                                                         IRpcEvent<TMessage> rpcEvent)
            where TMessage : class
        {
            rpcEvent.Unsubscribe(ref handlers, value);
        }
    }
}
