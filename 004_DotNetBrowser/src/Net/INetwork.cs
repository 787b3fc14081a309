using System;
using DotNetBrowser.Engine;
using DotNetBrowser.Handlers;
using DotNetBrowser.Net.Events;
using DotNetBrowser.Net.Handlers;
using DotNetBrowser.Profile;

namespace DotNetBrowser.Net {
    /// <summary>
    /// Network-related stack.
    /// </summary>
    public interface INetwork : IAutoDisposable {
        
        /// <summary>
        /// The languages to advertise to the web servers in the Accept-Language header of each request.
        /// 
        /// Set to an empty string (the default) in order to explicitly request no languages
        /// or to null in order to use the default language.
        /// </summary>
        string AcceptLanguage { get; set; }

        /// <summary>
        /// The Authenticate handler that handles HTTP authentication requests.
        /// </summary>
        IHandler<AuthenticateParameters, AuthenticateResponse> AuthenticateHandler { get; set; }

        /// <summary>
        /// The Can Access File handler that handles file access permission requests issued by Chromium.
        /// </summary>
        IHandler<CanAccessFileParameters, CanAccessFileResponse> CanAccessFileHandler { get; set; }

        /// <summary>
        /// The Can Get Cookies handler that handles the permission to get cookies issued by Chromium.
        /// </summary>
        IHandler<CanGetCookiesParameters, CanGetCookiesResponse> CanGetCookiesHandler { get; set; }

        /// <summary>
        /// The Can Set Cookie handler that handles the permission to set a cookie issued by Chromium.
        /// </summary>
        IHandler<CanSetCookieParameters, CanSetCookieResponse> CanSetCookieHandler { get; set; }

        /// <summary>
        /// The engine that owns this object.
        /// </summary>
        IEngine Engine { get; }

        /// <summary>
        /// The preferences for the HTTP authentication.
        /// </summary>
        IHttpAuthPreferences HttpAuthPreferences { get; }

        /// <summary>
        /// The profile that is associated with this object.
        /// </summary>
        IProfile Profile { get; }

        /// <summary>
        /// The Receive Headers handler that handles headers received from a web server.
        /// </summary>
        IHandler<ReceiveHeadersParameters, ReceiveHeadersResponse> ReceiveHeadersHandler { get; set; }

        /// <summary>
        /// The SendUploadData handler that handles upload data.
        /// </summary>
        IHandler<SendUploadDataParameters, SendUploadDataResponse> SendUploadDataHandler { get; set; }

        /// <summary>
        /// The Send URL Request handler that handles any URL request loads.
        /// </summary>
        IHandler<SendUrlRequestParameters, SendUrlRequestResponse> SendUrlRequestHandler { get; set; }

        /// <summary>
        /// The Start Transaction handler that starts an HTTP transaction with the server.
        /// </summary>
        IHandler<StartTransactionParameters, StartTransactionResponse> StartTransactionHandler { get; set; }

        /// <summary>
        /// User agent that is being used by Chromium.
        /// </summary>
        string UserAgent { get; }

        /// <summary>
        /// The Verify Certificate handler that handles certificate verification.
        /// </summary>
        IHandler<VerifyCertificateParameters, VerifyCertificateResponse> VerifyCertificateHandler { get; set; }

        /// <summary>
        /// Triggers when the network connection type has changed.
        /// </summary>
        event EventHandler<ConnectionTypeChangedEventArgs> ConnectionTypeChanged;

        /// <summary>
        /// Triggers when a redirect response code has been received from URL request.
        /// </summary>
        event EventHandler<RedirectResponseCodeReceivedEventArgs> RedirectResponseCodeReceived;

        /// <summary>
        /// Error message is logged when a proxy auto-configuration script error occurs.
        /// </summary>
        event EventHandler<PacScriptErrorEventArgs> PacScriptErrorOccurred;

        /// <summary>
        /// Triggers when the start of the request has been received.
        /// </summary>
        event EventHandler<ResponseStartedEventArgs> ResponseStarted;

        /// <summary>
        /// Triggers when URL request completed.
        /// </summary>
        event EventHandler<RequestCompletedEventArgs> RequestCompleted;

        /// <summary>
        /// Triggers when URL request has been destroyed.
        /// </summary>
        event EventHandler<RequestDestroyedEventArgs> RequestDestroyed;

        /// <summary>
        /// Triggers when some bytes have been received from URL request.
        /// </summary>
        event EventHandler<ResponseBytesReceivedEventArgs> ResponseBytesReceived;

        /// <summary>
        /// Creates a URL request job for the given parameters and options.
        /// <br/>
        /// This method may only be used in the context of the network thread.
        /// <br/>
        /// See also: <seealso cref="StartTransactionHandler"/>
        /// </summary>
        /// <param name="request">The URL request to process.</param>
        /// <param name="options">The URL request job options.</param>
        /// <returns>The URL request job.</returns>
        UrlRequestJob CreateUrlRequestJob(UrlRequest request, UrlRequestJobOptions options = null);
    }
}
