/*
 * Declares the network contracts: certificate errors, certificate verification, client certificate
 * choice, HTTP authentication allow-lists, request and response hooks, proxy settings, request
 * interception and custom URL request jobs. Each feature has a Commands interface that extends
 * IRpcService and holds Task-returning requests and IRpcEvent or IRpcCallback properties. Where a
 * Commands interface has callbacks, a Callbacks interface declares a handler with the same Request
 * and Response types. INetworkCallbacks also declares a void handler for each event. Certificate
 * errors and client certificate choice take BrowserId as the callback's first type argument, while
 * verification, the network hooks and interception take ProfileId.
 */
#region Designer generated code
#pragma warning disable 0105, 0219, 0414, 0168, 1591
namespace DotNetBrowser.Net.Internal.Rpc {
    /// <summary>
    /// The returned Response is the whole answer to a certificate error. Because the method is
    /// synchronous, any work that decides the answer must finish before it returns.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface ICertificateErrorHandlerCallbacks {
        global::DotNetBrowser.Net.Internal.Rpc.AllowCertificateError.Types.Response OnAllowCertificateError(global::DotNetBrowser.Net.Internal.Rpc.AllowCertificateError.Types.Request request);
    }
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface ICertificateErrorHandlerCommands: DotNetBrowser.Internals.Ipc.IRpcService {
        DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Net.Internal.Rpc.AllowCertificateError.Types.Request, global::DotNetBrowser.Net.Internal.Rpc.AllowCertificateError.Types.Response> OnAllowCertificateError { get; }
    }
    /// <summary>
    /// Verification is a separate hook from error handling. It handles VerifyCertificate messages
    /// and its callback takes ProfileId, whereas the error handler takes BrowserId.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface ICertificateVerifierCallbacks {
        global::DotNetBrowser.Net.Internal.Rpc.VerifyCertificate.Types.Response OnVerifyCertificate(global::DotNetBrowser.Net.Internal.Rpc.VerifyCertificate.Types.Request request);
    }
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface ICertificateVerifierCommands: DotNetBrowser.Internals.Ipc.IRpcService {
        DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Net.Internal.Rpc.VerifyCertificate.Types.Request, global::DotNetBrowser.Net.Internal.Rpc.VerifyCertificate.Types.Response> OnVerifyCertificate { get; }
    }
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IClientCertificateChooserCallbacks {
        global::DotNetBrowser.Net.Internal.Rpc.SelectClientCertificate.Types.Response OnSelectClientCertificate(global::DotNetBrowser.Net.Internal.Rpc.SelectClientCertificate.Types.Request request);
    }
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IClientCertificateChooserCommands: DotNetBrowser.Internals.Ipc.IRpcService {
        /// <summary>
        /// Supplying a PIN is a separate awaited request, not part of the SelectClientCertificate
        /// Response. Its BoolValue reports the outcome.
        /// </summary>
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> SetPinForPrivateKeyProvider(global::DotNetBrowser.Net.Internal.Rpc.SetPinForPrivateKeyProviderRequest request);
        DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Net.Internal.Rpc.SelectClientCertificate.Types.Request, global::DotNetBrowser.Net.Internal.Rpc.SelectClientCertificate.Types.Response> OnSelectClientCertificate { get; }
    }
    /// <summary>
    /// Each allow-list travels as one string in a StringValue wrapper. No request here carries a
    /// browser or profile identifier, so these reads and writes are not tied to any one browser in
    /// this contract.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IHttpAuthPreferencesCommands: DotNetBrowser.Internals.Ipc.IRpcService {
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetServerWhitelist(global::Google.Protobuf.WellKnownTypes.StringValue request);
        /// <summary>
        /// The Get requests send Empty because they need no argument; the string comes back in
        /// StringValue.Value.
        /// </summary>
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetServerWhitelist(global::Google.Protobuf.WellKnownTypes.Empty request);
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetDelegateWhitelist(global::Google.Protobuf.WellKnownTypes.StringValue request);
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetDelegateWhitelist(global::Google.Protobuf.WellKnownTypes.Empty request);
    }
    /// <summary>
    /// The first six handlers are void notifications and the last six return a Response for a
    /// decision. This split matches the IRpcEvent and IRpcCallback properties of INetworkCommands.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface INetworkCallbacks {
        void WhenResponseStarted(global::DotNetBrowser.Net.Internal.Rpc.ResponseStarted request) ;
        void WhenRequestCompleted(global::DotNetBrowser.Net.Internal.Rpc.RequestCompleted request) ;
        void WhenRequestDestroyed(global::DotNetBrowser.Net.Internal.Rpc.RequestDestroyed request) ;
        /// <summary>
        /// The method is named WhenPacScriptError although its message type is
        /// PacScriptErrorReceived. It pairs with the WhenPacScriptError event property of the same
        /// name.
        /// </summary>
        void WhenPacScriptError(global::DotNetBrowser.Net.Internal.Rpc.PacScriptErrorReceived request) ;
        void WhenRedirectResponseCodeReceived(global::DotNetBrowser.Net.Internal.Rpc.RedirectResponseCodeReceived request) ;
        /// <summary>
        /// Received response bytes arrive through a void handler, so a handler can observe them but
        /// cannot alter them through a return value.
        /// </summary>
        void WhenResponseBytesReceived(global::DotNetBrowser.Net.Internal.Rpc.ResponseBytesReceived request) ;
        /// <summary>
        /// OnHeadersReceived is declared before OnBeforeUrlRequest. Declaration order in an
        /// interface says nothing about the order in which the hooks are invoked.
        /// </summary>
        global::DotNetBrowser.Net.Internal.Rpc.ReceiveHeaders.Types.Response OnHeadersReceived(global::DotNetBrowser.Net.Internal.Rpc.ReceiveHeaders.Types.Request request);
        global::DotNetBrowser.Net.Internal.Rpc.BeforeUrlRequest.Types.Response OnBeforeUrlRequest(global::DotNetBrowser.Net.Internal.Rpc.BeforeUrlRequest.Types.Request request);
        global::DotNetBrowser.Net.Internal.Rpc.BeforeSendUploadData.Types.Response OnBeforeSendUploadData(global::DotNetBrowser.Net.Internal.Rpc.BeforeSendUploadData.Types.Request request);
        global::DotNetBrowser.Net.Internal.Rpc.BeforeStartTransaction.Types.Response OnBeforeStartTransaction(global::DotNetBrowser.Net.Internal.Rpc.BeforeStartTransaction.Types.Request request);
        /// <summary>
        /// Reading and writing cookies are decided by two separate callbacks, CanGetCookies and
        /// CanSetCookie, each with its own Response type.
        /// </summary>
        global::DotNetBrowser.Net.Internal.Rpc.CanGetCookies.Types.Response OnCanGetCookies(global::DotNetBrowser.Net.Internal.Rpc.CanGetCookies.Types.Request request);
        global::DotNetBrowser.Net.Internal.Rpc.CanSetCookie.Types.Response OnCanSetCookie(global::DotNetBrowser.Net.Internal.Rpc.CanSetCookie.Types.Request request);
    }
    /// <summary>
    /// Every callback here takes ProfileId as its first type argument, not BrowserId, unlike the
    /// certificate error and client certificate callbacks.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface INetworkCommands: DotNetBrowser.Internals.Ipc.IRpcService {
        DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Net.Internal.Rpc.ResponseStarted> WhenResponseStarted { get; }
        DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Net.Internal.Rpc.RequestCompleted> WhenRequestCompleted { get; }
        DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Net.Internal.Rpc.RequestDestroyed> WhenRequestDestroyed { get; }
        DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Net.Internal.Rpc.PacScriptErrorReceived> WhenPacScriptError { get; }
        DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Net.Internal.Rpc.RedirectResponseCodeReceived> WhenRedirectResponseCodeReceived { get; }
        DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Net.Internal.Rpc.ResponseBytesReceived> WhenResponseBytesReceived { get; }
        DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Net.Internal.Rpc.ReceiveHeaders.Types.Request, global::DotNetBrowser.Net.Internal.Rpc.ReceiveHeaders.Types.Response> OnHeadersReceived { get; }
        DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Net.Internal.Rpc.BeforeUrlRequest.Types.Request, global::DotNetBrowser.Net.Internal.Rpc.BeforeUrlRequest.Types.Response> OnBeforeUrlRequest { get; }
        DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Net.Internal.Rpc.BeforeSendUploadData.Types.Request, global::DotNetBrowser.Net.Internal.Rpc.BeforeSendUploadData.Types.Response> OnBeforeSendUploadData { get; }
        DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Net.Internal.Rpc.BeforeStartTransaction.Types.Request, global::DotNetBrowser.Net.Internal.Rpc.BeforeStartTransaction.Types.Response> OnBeforeStartTransaction { get; }
        DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Net.Internal.Rpc.CanGetCookies.Types.Request, global::DotNetBrowser.Net.Internal.Rpc.CanGetCookies.Types.Response> OnCanGetCookies { get; }
        DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Net.Internal.Rpc.CanSetCookie.Types.Request, global::DotNetBrowser.Net.Internal.Rpc.CanSetCookie.Types.Response> OnCanSetCookie { get; }
    }
    /// <summary>
    /// Writes go through SetProxyConfigRequest, while reads need only a ProfileId. GetConfig
    /// returns a full ProxyConfig message rather than a wrapper.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IProxyCommands: DotNetBrowser.Internals.Ipc.IRpcService {
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetConfig(global::DotNetBrowser.Net.Internal.Rpc.SetProxyConfigRequest request);
        global::System.Threading.Tasks.Task<global::DotNetBrowser.Net.Internal.Rpc.ProxyConfig> GetConfig(global::DotNetBrowser.Internal.Rpc.ProfileId request);
    }
    /// <summary>
    /// OnInterceptRequest returns the InterceptRequest Response synchronously. Its callback takes
    /// ProfileId, like the network hooks.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IRequestInterceptorCallbacks {
        global::DotNetBrowser.Net.Internal.Rpc.InterceptRequest.Types.Response OnInterceptRequest(global::DotNetBrowser.Net.Internal.Rpc.InterceptRequest.Types.Request request);
    }
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IRequestInterceptorCommands: DotNetBrowser.Internals.Ipc.IRpcService {
        DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Net.Internal.Rpc.InterceptRequest.Types.Request, global::DotNetBrowser.Net.Internal.Rpc.InterceptRequest.Types.Response> OnInterceptRequest { get; }
    }
    /// <summary>
    /// The values are protobuf wire numbers, and OriginalName keeps the schema spellings for
    /// name-based formatting. Zero is the proto3 default, so a status that was never set reads as
    /// Unspecified.
    /// </summary>
    internal enum CertVerificationStatus {
        /// <summary>
        /// The numbers run from 1 to 17 in sequence, so they cannot be combined as flags. For
        /// example, CommonNameInvalid 1 OR DateInvalid 2 gives 3, which is AuthorityInvalid.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("CERT_VERIFICATION_STATUS_UNSPECIFIED")] Unspecified = 0,
        [global::Google.Protobuf.Reflection.OriginalName("COMMON_NAME_INVALID")] CommonNameInvalid = 1,
        [global::Google.Protobuf.Reflection.OriginalName("DATE_INVALID")] DateInvalid = 2,
        [global::Google.Protobuf.Reflection.OriginalName("AUTHORITY_INVALID")] AuthorityInvalid = 3,
        [global::Google.Protobuf.Reflection.OriginalName("NO_REVOCATION_MECHANISM")] NoRevocationMechanism = 4,
        [global::Google.Protobuf.Reflection.OriginalName("UNABLE_TO_CHECK_REVOCATION")] UnableToCheckRevocation = 5,
        [global::Google.Protobuf.Reflection.OriginalName("REVOKED")] Revoked = 6,
        [global::Google.Protobuf.Reflection.OriginalName("INVALID")] Invalid = 7,
        [global::Google.Protobuf.Reflection.OriginalName("WEAK_SIGNATURE_ALGORITHM")] WeakSignatureAlgorithm = 8,
        [global::Google.Protobuf.Reflection.OriginalName("NON_UNIQUE_NAME")] NonUniqueName = 9,
        [global::Google.Protobuf.Reflection.OriginalName("WEAK_KEY")] WeakKey = 10,
        [global::Google.Protobuf.Reflection.OriginalName("PINNED_KEY_MISSING")] PinnedKeyMissing = 11,
        [global::Google.Protobuf.Reflection.OriginalName("NAME_CONSTRAINT_VIOLATION")] NameConstraintViolation = 12,
        [global::Google.Protobuf.Reflection.OriginalName("VALIDITY_TOO_LONG")] ValidityTooLong = 13,
        [global::Google.Protobuf.Reflection.OriginalName("IS_EV")] IsEv = 14,
        [global::Google.Protobuf.Reflection.OriginalName("REV_CHECKING_ENABLED")] RevCheckingEnabled = 15,
        [global::Google.Protobuf.Reflection.OriginalName("SHA1_SIGNATURE_PRESENT")] Sha1SignaturePresent = 16,
        [global::Google.Protobuf.Reflection.OriginalName("CERTIFICATE_TRANSPARENCY_REQUIRED")] CertificateTransparencyRequired = 17,
    }
    /// <summary>
    /// Complete and Fail take the UrlRequestJobId that CreateUrlRequestJob returns. All three
    /// methods return Empty, so the awaited task reports only completion or an exception.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IUrlRequestJobCommands: DotNetBrowser.Internals.Ipc.IRpcService {
        /// <summary>
        /// The data arrives in a UrlRequestJobData message. Because Write returns Empty, its task
        /// reports no count of the data accepted.
        /// </summary>
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Write(global::DotNetBrowser.Net.Internal.Rpc.UrlRequestJobData request);
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Complete(DotNetBrowser.Internal.Rpc.UrlRequestJobId request);
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Fail(DotNetBrowser.Internal.Rpc.UrlRequestJobId request);
    }
    /// <summary>
    /// A job must be created here first, because the UrlRequestJobId it returns is the only input
    /// that Complete and Fail accept.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IUrlRequestJobFactoryCommands: DotNetBrowser.Internals.Ipc.IRpcService {
        global::System.Threading.Tasks.Task<global::DotNetBrowser.Internal.Rpc.UrlRequestJobId> CreateUrlRequestJob(global::DotNetBrowser.Net.Internal.Rpc.UrlRequestJobOptions request);
    }
    #endregion Designer generated code
}
