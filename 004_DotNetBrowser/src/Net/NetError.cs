namespace DotNetBrowser.Net
{
    /// <summary>
    /// The network error codes. Error values are negative; <see cref="Ok"/> means no error.
    /// </summary>
    public enum NetError
    {
        /// <summary>
        ///     An error the library does not recognize.
        /// </summary>
        Unknown = 2,

        /// <summary>
        ///     No specific error.
        /// </summary>
        Ok = 1,

        /// <summary>
        ///     An asynchronous IO operation is not yet complete.  This usually does not
        ///     indicate a fatal error.  Typically this error will be generated as a
        ///     notification to wait for some external notification that the IO operation
        ///     finally completed.
        /// </summary>
        IoPending = -1,

        /// <summary>
        ///     A generic failure occurred.
        /// </summary>
        Failed = -2,

        /// <summary>
        ///     An operation was aborted (due to user action).
        /// </summary>
        Aborted = -3,

        /// <summary>
        ///     An argument to the function is incorrect.
        /// </summary>
        InvalidArgument = -4,

        /// <summary>
        ///     The handle or file descriptor is invalid.
        /// </summary>
        InvalidHandle = -5,

        /// <summary>
        ///     The file or directory cannot be found.
        /// </summary>
        FileNotFound = -6,

        /// <summary>
        ///     An operation timed out.
        /// </summary>
        TimedOut = -7,

        /// <summary>
        ///     The file is too large.
        /// </summary>
        FileTooBig = -8,

        /// <summary>
        ///     An unexpected error.  This may be caused by a programming mistake or an
        ///     invalid assumption.
        /// </summary>
        Unexpected = -9,

        /// <summary>
        ///     Permission to access a resource, other than the network, was denied.
        /// </summary>
        AccessDenied = -10,

        /// <summary>
        ///     The operation failed because of unimplemented functionality.
        /// </summary>
        NotImplemented = -11,

        /// <summary>
        ///     There were not enough resources to complete the operation.
        /// </summary>
        InsufficientResources = -12,

        /// <summary>
        ///     Memory allocation failed.
        /// </summary>
        OutOfMemory = -13,

        /// <summary>
        ///     The file upload failed because the file's modification time was different
        ///     from the expectation.
        /// </summary>
        UploadFileChanged = -14,

        /// <summary>
        ///     The socket is not connected.
        /// </summary>
        SocketNotConnected = -15,

        /// <summary>
        ///     The file already exists.
        /// </summary>
        FileExists = -16,

        /// <summary>
        ///     The path or file name is too long.
        /// </summary>
        FilePathTooLong = -17,

        /// <summary>
        ///     Not enough room left on the disk.
        /// </summary>
        FileNoSpace = -18,

        /// <summary>
        ///     The file has a virus.
        /// </summary>
        FileVirusInfected = -19,

        /// <summary>
        ///     Client chose to block the request based on the policy.
        /// </summary>
        BlockedByClient = -20,

        /// <summary>
        ///     The network changed.
        /// </summary>
        NetworkChanged = -21,

        /// <summary>
        ///     The request was blocked by the URL blocklist configured by the administrator.
        /// </summary>
        BlockedByAdministrator = -22,

        /// <summary>
        ///     The socket is already connected.
        /// </summary>
        SocketIsConnected = -23,

        /// <summary>
        ///     The upload failed because the upload stream needed to be re-read, due to a
        ///     retry or a redirect, but the upload stream doesn't support that operation.
        /// </summary>
        UploadStreamRewindNotSupported = -25,

        /// <summary>
        ///     The request failed because the URLRequestContext is shutting down, or has
        ///     been shut down.
        /// </summary>
        ContextShutDown = -26,

        /// <summary>
        ///     The request failed because the response was delivered along with requirements
        ///     which could not be enforced (e.g. a sandbox directive).
        /// </summary>
        BlockedByResponse = -27,

        /// <summary>
        ///     The request failed because the response was delivered along with requirements
        ///     which could not be enforced (e.g. a Content-Security-Policy that couldn't
        ///     be satisfied by reloading).
        /// </summary>
        BlockedByCsp = -30,

        /// <summary>
        /// Belongs with the request-blocking codes between -20 and -35. No member has -31, so a -31
        /// from the engine prints as a number rather than a name.
        /// </summary>
        BlockedByOrb = -32,

        /// <summary>
        /// -33 sits between BlockedByOrb (-32) and BlockedByFingerprintingProtection (-34). It is
        /// not one of the BlockedBy names, so a name-prefix filter on "BLOCKED_" skips it.
        /// </summary>
        NetworkAccessRevoked = -33,

        /// <summary>
        ///     The request was blocked because it meets the criteria to be a fingerprinting
        ///     URL
        /// </summary>
        BlockedByFingerprintingProtection = -34,

        /// <summary>
        /// This is the lowest value above the -100 block. Administrator blocking is reported under
        /// both this value and BlockedByAdministrator (-22), so code that treats administrator
        /// blocks alike must test both.
        /// </summary>
        BlockedInIncognitoByAdministrator = -35,

        /// <summary>
        ///     A connection was closed (corresponding to a TCP FIN).
        /// </summary>
        ConnectionClosed = -100,

        /// <summary>
        ///     A connection was reset (corresponding to a TCP RST).
        /// </summary>
        ConnectionReset = -101,

        /// <summary>
        ///     A connection attempt was refused.
        /// </summary>
        ConnectionRefused = -102,

        /// <summary>
        ///     A connection timed out as a result of not receiving an ACK for data sent.
        ///     This can include a FIN packet that did not get ACK'd.
        /// </summary>
        ConnectionAborted = -103,

        /// <summary>
        ///     A connection attempt failed.
        /// </summary>
        ConnectionFailed = -104,

        /// <summary>
        ///     Host name could not be resolved.
        /// </summary>
        NameNotResolved = -105,

        /// <summary>
        ///     The Internet connection has been lost.
        /// </summary>
        InternetDisconnected = -106,

        /// <summary>
        ///     An SSL protocol error occurred.
        /// </summary>
        SslProtocolError = -107,

        /// <summary>
        ///     The IP address or port number is invalid (e.g., cannot connect to the IP
        ///     address 0 or the port 0).
        /// </summary>
        AddressInvalid = -108,

        /// <summary>
        ///     The IP address is unreachable.  This usually means that there is no route to
        ///     the specified host or network.
        /// </summary>
        AddressUnreachable = -109,

        /// <summary>
        ///     The server requested a client certificate for SSL client authentication.
        /// </summary>
        SslClientAuthCertNeeded = -110,

        /// <summary>
        ///     A tunnel connection through the proxy could not be established.
        /// </summary>
        TunnelConnectionFailed = -111,

        /// <summary>
        /// No member has -112, so this follows TunnelConnectionFailed (-111) directly.
        /// </summary>
        SslVersionOrCipherMismatch = -113,

        /// <summary>
        /// This value is distinct from SslNoRenegotiation (-123). The two differ by name and
        /// number, so code handling renegotiation must test them separately.
        /// </summary>
        SslRenegotiationRequested = -114,

        /// <summary>
        ///     The proxy requested authentication (for tunnel establishment) with an
        ///     unsupported method.
        /// </summary>
        ProxyAuthUnsupported = -115,

        /// <summary>
        /// Client-certificate failures are spread over several values, among them
        /// SslClientAuthCertNeeded (-110), this one (-117), ClientAuthCertTypeUnsupported (-151)
        /// and SslClientAuthCertBadFormat (-164). No single range covers them.
        /// </summary>
        BadSslClientAuthCert = -117,

        /// <summary>
        ///     A connection attempt timed out.
        /// </summary>
        ConnectionTimedOut = -118,

        /// <summary>
        ///     There are too many pending DNS resolves, so a request in the queue was
        ///     aborted.
        /// </summary>
        HostResolverQueueTooLarge = -119,

        /// <summary>
        ///     Failed establishing a connection to the SOCKS proxy server for a target host.
        /// </summary>
        SocksConnectionFailed = -120,

        /// <summary>
        ///     The SOCKS proxy server failed establishing connection to the target host
        ///     because that host is unreachable.
        /// </summary>
        SocksConnectionHostUnreachable = -121,

        /// <summary>
        ///     The request to negotiate an alternate protocol failed.
        /// </summary>
        AlpnNegotiationFailed = -122,

        /// <summary>
        ///     The peer sent an SSL no_renegotiation alert message.
        /// </summary>
        SslNoRenegotiation = -123,

        /// <summary>
        ///     Winsock sometimes reports more data written than passed.  This is probably
        ///     due to a broken LSP.
        /// </summary>
        WinsockUnexpectedWrittenBytes = -124,

        /// <summary>
        ///     An SSL peer sent us a fatal decompression_failure alert. This typically
        ///     occurs when a peer selects DEFLATE compression in the mistaken belief that
        ///     it supports it.
        /// </summary>
        SslDecompressionFailureAlert = -125,

        /// <summary>
        ///     An SSL peer sent us a fatal bad_record_mac alert. This has been observed
        ///     from servers with buggy DEFLATE support.
        /// </summary>
        SslBadRecordMacAlert = -126,

        /// <summary>
        ///     The proxy requested authentication (for tunnel establishment).
        /// </summary>
        ProxyAuthRequested = -127,

        /// <summary>
        ///     Could not create a connection to the proxy server. An error occurred
        ///     either in resolving its name, or in connecting a socket to it.
        ///     Note that this does NOT include failures during the actual "CONNECT" method
        ///     of an HTTP proxy.
        /// </summary>
        ProxyConnectionFailed = -130,

        /// <summary>
        ///     A mandatory proxy configuration could not be used. Currently this means
        ///     that a mandatory PAC script could not be fetched, parsed or executed.
        /// </summary>
        MandatoryProxyConfigurationFailed = -131,

        /// <summary>
        ///     We've hit the max socket limit for the socket pool while preconnecting.  We
        ///     don't bother trying to preconnect more sockets.
        /// </summary>
        PreconnectMaxSocketLimit = -133,

        /// <summary>
        ///     The permission to use the SSL client certificate's private key was denied.
        /// </summary>
        SslClientAuthPrivateKeyAccessDenied = -134,

        /// <summary>
        ///     The SSL client certificate has no private key.
        /// </summary>
        SslClientAuthCertNoPrivateKey = -135,

        /// <summary>
        ///     The certificate presented by the HTTPS Proxy was invalid.
        /// </summary>
        ProxyCertificateInvalid = -136,

        /// <summary>
        ///     An error occurred when trying to do a name resolution (DNS).
        /// </summary>
        NameResolutionFailed = -137,

        /// <summary>
        ///     Permission to access the network was denied. This is used to distinguish
        ///     errors that were most likely caused by a firewall from other access denied
        ///     errors. See also ERR_ACCESS_DENIED.
        /// </summary>
        NetworkAccessDenied = -138,

        /// <summary>
        ///     The request throttler module cancelled this request to avoid
        ///     DDOS.
        /// </summary>
        TemporarilyThrottled = -139,

        /// <summary>
        /// No member has -140, so this follows TemporarilyThrottled (-139) with a step of two.
        /// </summary>
        SslClientAuthSignatureFailed = -141,

        /// <summary>
        ///     Message was too large for the protocol.
        /// </summary>
        MsgTooBig = -142,

        /// <summary>
        /// WebSocket codes are scattered: -145 here, WsThrottleQueueTooLarge at -154 and WsUpgrade
        /// at -173. Matching them needs explicit values, not a range.
        /// </summary>
        WsProtocolError = -145,

        /// <summary>
        /// -146 has no member, so AddressInUse follows WsProtocolError (-145) with a step of two.
        /// </summary>
        AddressInUse = -147,

        /// <summary>
        /// At -150 this lies outside the certificate range from CertCommonNameInvalid (-200) down
        /// to CertEnd (-220). A certificate-range test therefore does not match it.
        /// </summary>
        SslPinnedKeyNotInCertChain = -150,

        /// <summary>
        ///     A client certificate was requested but a certificate could not be
        ///     constructed because the crypto API type is not supported.
        /// </summary>
        ClientAuthCertTypeUnsupported = -151,

        /// <summary>
        /// This is one of several peer-alert codes in the -100 block, alongside
        /// SslDecompressionFailureAlert (-125), SslBadRecordMacAlert (-126) and
        /// SslUnrecognizedNameAlert (-159). They are not adjacent.
        /// </summary>
        SslDecryptErrorAlert = -153,

        /// <summary>
        ///     A WebSocket throttle queue became too large so the connection dropped all throttled
        ///     messages.
        /// </summary>
        WsThrottleQueueTooLarge = -154,

        /// <summary>
        /// At -156 this falls outside the -200 to -220 certificate range, so a certificate-range
        /// check does not classify it.
        /// </summary>
        SslServerCertChanged = -156,

        /// <summary>
        ///     An SSL peer sent us a fatal unrecognized_name alert. This is possible when
        ///     the hostname in a TLS/SSL extension such as SNI is not supported.
        /// </summary>
        SslUnrecognizedNameAlert = -159,

        /// <summary>
        ///     Failure when calling TCPSocket::SetReceiveBufferSize().
        /// </summary>
        SocketSetReceiveBufferSizeError = -160,

        /// <summary>
        ///     Failure when calling TCPSocket::SetSendBufferSize().
        /// </summary>
        SocketSetSendBufferSizeError = -161,

        /// <summary>
        /// This pairs with SocketSetReceiveBufferSizeError (-160) in the same way that the next
        /// member pairs with -161. Receive comes before send in both pairs, one number apart.
        /// </summary>
        SocketReceiveBufferSizeUnchangeable = -162,

        /// <summary>
        /// This is the send-side partner of SocketReceiveBufferSizeUnchangeable (-162). Keep the
        /// receive/send order when adding related codes, so the pairs stay adjacent.
        /// </summary>
        SocketSendBufferSizeUnchangeable = -163,

        /// <summary>
        /// This concerns the client certificate. The server-side counterpart is
        /// SslServerCertBadFormat (-167), and neither lies in the -200 certificate range.
        /// </summary>
        SslClientAuthCertBadFormat = -164,

        /// <summary>
        /// This value is in the -100 block, not the -800 DNS block. A DNS check by range misses it,
        /// and it also misses NameNotResolved (-105) and NameResolutionFailed (-137).
        /// </summary>
        IcannNameCollision = -166,

        /// <summary>
        ///     The certificate presented by the server was malformed -- e.g. its time fields
        ///     were out of bounds, or a public key construct was invalid.
        /// </summary>
        SslServerCertBadFormat = -167,

        /// <summary>
        ///     Certificate Transparency: Received a signed tree head that failed to parse.
        /// </summary>
        CtSthParsingFailed = -168,

        /// <summary>
        ///     Certificate Transparency: Received a signed tree head whose JSON parsing was
        ///     OK but was missing some of the fields.
        /// </summary>
        CtSthIncomplete = -169,

        /// <summary>
        ///     The attempt to reuse a connection to send proxy auth credentials failed
        ///     before the AuthController was used to generate credentials. The caller should
        ///     reuse the controller with a new connection. This error is only used
        ///     internally by the network stack.
        /// </summary>
        UnableToReuseConnectionForProxyAuth = -170,

        /// <summary>
        ///     Certificate Transparency: Received a signed consistency proof that could
        ///     not be parsed.
        /// </summary>
        CtConsistencyProofParsingFailed = -171,

        /// <summary>
        ///     The SSL server attempted to use a weak cipher suite that is no longer supported
        ///     by the SSL library.
        /// </summary>
        SslObsoleteCipher = -172,

        /// <summary>
        /// WsUpgrade is the third WebSocket value, after -145 and -154, and is not adjacent to
        /// either.
        /// </summary>
        WsUpgrade = -173,

        /// <summary>
        /// This is separate from NotImplemented (-11). A check for unimplemented operations that
        /// looks only at -11 does not match -174.
        /// </summary>
        ReadIfReadyNotImplemented = -174,

        /// <summary>
        /// No member has -175, so NoBufferSpace follows ReadIfReadyNotImplemented (-174) with a
        /// step of two.
        /// </summary>
        NoBufferSpace = -176,

        /// <summary>
        /// This is another client-authentication failure in the -100 block. See
        /// BadSslClientAuthCert (-117) for the others.
        /// </summary>
        SslClientAuthNoCommonAlgorithms = -177,

        /// <summary>
        /// This member and WrongVersionOnEarlyData (-179) are consecutive, so a range from -178
        /// down to -179 covers exactly these two.
        /// </summary>
        EarlyDataRejected = -178,

        /// <summary>
        /// This is the second of the two early-data values, directly after EarlyDataRejected
        /// (-178).
        /// </summary>
        WrongVersionOnEarlyData = -179,

        /// <summary>
        /// The name begins with a digit group after "TLS", and the C# name keeps it as Tls13.
        /// </summary>
        Tls13DowngradeDetected = -180,

        /// <summary>
        ///     The key usage in the server's certificate is not compatible with the negotiated
        ///     cipher suite.
        /// </summary>
        SslKeyUsageIncompatible = -181,

        /// <summary>
        ///     The client supplied an invalid ECHConfigList.
        /// </summary>
        InvalidEchConfigList = -182,

        /// <summary>
        /// This value and EchFallbackCertificateInvalid (-184) follow InvalidEchConfigList (-182),
        /// making -182 to -184 a consecutive run of three.
        /// </summary>
        EchNotNegotiated = -183,

        /// <summary>
        /// This is the last of the three consecutive values from -182. No member has -185, so the
        /// next value is -186.
        /// </summary>
        EchFallbackCertificateInvalid = -184,

        /// <summary>
        ///     Unable to connect to the destination from the proxy.
        /// </summary>
        ProxyUnableToConnectToDestination = -186,

        /// <summary>
        ///     The proxy delegate canceled the connect request sent on the CONNECT tunnel.
        /// </summary>
        ProxyDelegateCanceledConnectRequest = -187,

        /// <summary>
        ///     The proxy delegate canceled the connect response received on the CONNECT tunnel.
        /// </summary>
        ProxyDelegateCanceledConnectResponse = -188,

        /// <summary>
        ///     Certificate error codes
        ///
        ///     The values of certificate error codes must be consecutive.
        ///
        ///     The server presented a certificate that did not match the host name in the
        ///     URL.
        /// </summary>
        CertCommonNameInvalid = -200,

        /// <summary>
        ///     The server presented an expired certificate.
        /// </summary>
        CertDateInvalid = -201,

        /// <summary>
        ///     The certificate was not trusted.
        /// </summary>
        CertAuthorityInvalid = -202,

        /// <summary>
        ///     The certificate contained an error.
        /// </summary>
        CertContainsErrors = -203,

        /// <summary>
        ///     The certificate has no mechanism for determining if it is revoked.  In
        ///     effect, this certificate cannot be revoked.
        /// </summary>
        CertNoRevocationMechanism = -204,

        /// <summary>
        ///     Revocation information for the security certificate for this site is not
        ///     available.  This could mean:
        ///
        ///     - An OCSP server could not be contacted, and the certificate does not have fallback
        ///       CRL distribution points.  This error could potentially be bypassed by turning off
        ///       online OCSP checking.
        ///     - A CRL was unavailable and OCSP was not enabled.
        ///     - The certificate does not have any CRL distribution points, and OCSP was unable to
        ///       determine whether the certificate has been revoked via an Issuer OCSP responder.
        /// </summary>
        CertUnableToCheckRevocation = -205,

        /// <summary>
        ///     The server responded with a certificate that has been revoked.
        ///     We have the capability to ignore this error, but it is probably not the
        ///     thing to do.
        /// </summary>
        CertRevoked = -206,

        /// <summary>
        ///     The server responded with a certificate that is invalid.
        ///     This error is not recoverable.
        /// </summary>
        CertInvalid = -207,

        /// <summary>
        ///     The certificate is signed using a weak signature algorithm.
        /// </summary>
        CertWeakSignatureAlgorithm = -208,

        /// <summary>
        ///     -209 is available: was CERT_NOT_IN_DNS.
        ///
        ///     The host name specified in the certificate is not unique.
        /// </summary>
        CertNonUniqueName = -210,

        /// <summary>
        ///     The server responded with a certificate that contains a weak key (e.g.
        ///     a too-small RSA key).
        /// </summary>
        CertWeakKey = -211,

        /// <summary>
        ///     The certificate claimed DNS names that are in violation of name constraints.
        /// </summary>
        CertNameConstraintViolation = -212,

        /// <summary>
        ///     The certificate has a validity period longer than the maximum allowed.
        /// </summary>
        CertValidityTooLong = -213,

        /// <summary>
        ///     Certificate Transparency was required for this connection.
        /// </summary>
        CertTransparencyRequired = -214,

        /// <summary>
        /// This value lies inside the certificate range. Its number is between
        /// CertCommonNameInvalid (-200) and CertEnd (-220), so -217 passes a check of "value &lt;=
        /// -200 and value &gt; -220". Members -215, -216 and -218 are not declared, so counting
        /// members in that range does not give 20.
        /// </summary>
        CertKnownInterceptionBlocked = -217,

        /// <summary>
        /// This is the last certificate value before CertEnd (-220). A range check that stops at
        /// CertEnd excludes any new certificate code numbered -220 or lower, so new ones must take
        /// a number above it.
        /// </summary>
        CertSelfSignedLocalNetwork = -219,

        /// <summary>
        ///     The value immediately past the last certificate error code.
        /// </summary>
        CertEnd = -220,

        /// <summary>
        ///     The URL is invalid.
        /// </summary>
        InvalidUrl = -300,

        /// <summary>
        ///     The scheme of the URL is disallowed.
        /// </summary>
        DisallowedUrlScheme = -301,

        /// <summary>
        ///     The scheme of the URL is unknown.
        /// </summary>
        UnknownUrlScheme = -302,

        /// <summary>
        /// This value is separate from TooManyRedirects (-310) and UnsafeRedirect (-311). The three
        /// redirect codes do not form one run, so each must be matched on its own.
        /// </summary>
        InvalidRedirect = -303,

        /// <summary>
        ///     Attempting to load an URL resulted in too many redirects.
        /// </summary>
        TooManyRedirects = -310,

        /// <summary>
        ///     Attempting to load an URL resulted in an unsafe redirect (e.g., a redirect
        ///     to file: is considered unsafe).
        /// </summary>
        UnsafeRedirect = -311,

        /// <summary>
        ///     Attempting to load a URL with an unsafe port number.  These are port
        ///     numbers that correspond to services, which are not robust to spurious input
        ///     that may be constructed as a result of an allowed web construct (e.g., HTTP
        ///     looks a lot like SMTP, so form submission to port 25 is denied).
        /// </summary>
        UnsafePort = -312,

        /// <summary>
        ///     The server's response was invalid.
        /// </summary>
        InvalidResponse = -320,

        /// <summary>
        ///     Error in chunked transfer encoding.
        /// </summary>
        InvalidChunkedEncoding = -321,

        /// <summary>
        ///     The server did not support the request method.
        /// </summary>
        MethodNotSupported = -322,

        /// <summary>
        ///     The response was 407 (Proxy Authentication Required), yet we did not send
        ///     the request to a proxy.
        /// </summary>
        UnexpectedProxyAuth = -323,

        /// <summary>
        /// This is in the -300 block of response errors, between UnexpectedProxyAuth (-323) and
        /// ResponseHeadersTooBig (-325).
        /// </summary>
        EmptyResponse = -324,

        /// <summary>
        ///     The response headers were larger than the configured maximum size.
        /// </summary>
        ResponseHeadersTooBig = -325,

        /// <summary>
        /// Proxy-script failures are reported under several values: this one (-327), PacNotInDhcp
        /// (-348), PacScriptTerminated (-367) and MandatoryProxyConfigurationFailed (-131).
        /// Treating them alike requires listing all four.
        /// </summary>
        PacScriptFailed = -327,

        /// <summary>
        ///     The server responded with a 416 (Range Not Satisfiable) error code.
        /// </summary>
        RequestRangeNotSatisfiable = -328,

        /// <summary>
        /// No member has -326, so the values before this go -325, -327, -328. This member follows
        /// RequestRangeNotSatisfiable.
        /// </summary>
        MalformedIdentity = -329,

        /// <summary>
        ///     The server sent an encoded content body that failed to be decoded.
        /// </summary>
        ContentDecodingFailed = -330,

        /// <summary>
        ///     An operation could not be completed because all network IO
        ///     is suspended.
        /// </summary>
        NetworkIoSuspended = -331,

        /// <summary>
        ///     There are no supported proxies in the provided list.
        /// </summary>
        NoSupportedProxies = -336,

        /// <summary>
        ///     There is a problem on the HTTP/2 framing level.
        /// </summary>
        Http2ProtocolError = -337,

        /// <summary>
        ///     Invalid host auth credentials.
        /// </summary>
        InvalidAuthCredentials = -338,

        /// <summary>
        ///     The server uses an unsupported auth scheme.
        /// </summary>
        UnsupportedAuthScheme = -339,

        /// <summary>
        /// This value sits between UnsupportedAuthScheme (-339) and MissingAuthCredentials (-341).
        /// It splits the authentication codes, so the span from -338 to -344 is not all
        /// authentication.
        /// </summary>
        EncodingDetectionFailed = -340,

        /// <summary>
        ///     Attempting to authenticate without providing valid credentials. This error
        ///     is internal to the network stack and will not be exposed to consumers.
        /// </summary>
        MissingAuthCredentials = -341,

        /// <summary>
        ///     An error occurred while communicating with the 3rd party security library.
        ///     This error is internal to the HTTP Authentication Code and will not be
        ///     exposed to consumers.
        /// </summary>
        UnexpectedSecurityLibraryStatus = -342,

        /// <summary>
        ///     Cannot initialize the given authentication scheme based on the context.
        ///     For example: - Explicit credentials are specified but the scheme is disabled
        ///     in Chrome settings.
        ///      - The OS does not expose required information (e.g Running as a daemon on
        ///     POSIX platforms).
        ///      - Any other misconfigurations that would disable an authentication scheme.
        /// </summary>
        MisconfiguredAuthEnvironment = -343,

        /// <summary>
        ///     An error occurred that was undocumented or unexpected according to the
        ///     third party library's documented results.
        ///     This error is internal to the HTTP Authentication Code and will not be
        ///     exposed to consumers.
        /// </summary>
        UndocumentedSecurityLibraryStatus = -344,

        /// <summary>
        ///     The content length of the response body is too big to allow draining
        ///     of its body for connection re-use in the background.
        /// </summary>
        ResponseBodyTooBigToDrain = -345,

        /// <summary>
        /// This is the first of three duplicate-header codes, at -346, -349 and -350.
        /// IncompleteHttp2Headers (-347) and PacNotInDhcp (-348) sit between them, so the three do
        /// not form a range.
        /// </summary>
        ResponseHeadersMultipleContentLength = -346,

        /// <summary>
        ///     The HTTP/2 response trailers were incomplete.
        /// </summary>
        IncompleteHttp2Headers = -347,

        /// <summary>
        /// This sits between ResponseHeadersMultipleContentLength (-346) and
        /// ResponseHeadersMultipleContentDisposition (-349) by number, so a range over those header
        /// codes also picks up this value.
        /// </summary>
        PacNotInDhcp = -348,

        /// <summary>
        ///     Response headers contained multiple different Content-Disposition headers.
        /// </summary>
        ResponseHeadersMultipleContentDisposition = -349,

        /// <summary>
        ///     Response headers contained multiple different Location headers.
        /// </summary>
        ResponseHeadersMultipleLocation = -350,

        /// <summary>
        ///     HTTP/2 server refused to process a request with REFUSED_STREAM error code.
        ///     This error code guarantees that the request was not processed by the
        ///     server, which is why we allow to retry non-idempotent methods only upon
        ///     receiving it.
        /// </summary>
        Http2ServerRefusedStream = -351,

        /// <summary>
        ///     HTTP/2 server didn't respond to a PING frame.
        /// </summary>
        Http2PingFailed = -352,

        /// <summary>
        ///     The response body was shorter than the Content-Length header indicated.
        /// </summary>
        ContentLengthMismatch = -354,

        /// <summary>
        ///     The response body ended on a chunk boundary, without a zero byte chunk,
        ///     signalling the end of the stream.
        /// </summary>
        IncompleteChunkedEncoding = -355,

        /// <summary>
        ///     There is a problem on the QUIC framing level.
        /// </summary>
        QuicProtocolError = -356,

        /// <summary>
        ///     The socket performed a graceful shutdown but failed to deliver a complete
        ///     HTTP response head. The client has no way of determining whether the server
        ///     processed the request or not, so it must not be retried even for idempotent
        ///     methods.
        /// </summary>
        ResponseHeadersTruncated = -357,

        /// <summary>
        ///     QUIC handshake failures.
        /// </summary>
        QuicHandshakeFailed = -358,

        /// <summary>
        ///     There is a problem with HTTP/2 transport security.
        /// </summary>
        Http2InadequateTransportSecurity = -360,

        /// <summary>
        ///     HTTP/2 peer received frame that exceeds either the
        ///     max flow control window or connection-level flow control buffer.
        /// </summary>
        Http2FlowControlError = -361,

        /// <summary>
        ///     HTTP/2 peer received frame that was larger than specified
        ///     SETTINGS_MAX_FRAME_SIZE value.
        /// </summary>
        Http2FrameSizeError = -362,

        /// <summary>
        ///     An error occurred uncompressing headers from an HTTP/2 server.
        /// </summary>
        Http2CompressionError = -363,

        /// <summary>
        ///     A proxy did not process a request because there was no proxy connection;
        ///     the client should retry the request using the connection to the proxy
        ///     endpoint.
        /// </summary>
        ProxyAuthRequestedWithNoConnection = -364,

        /// <summary>
        ///     The HTTP/2 server requested a HTTP/1.1 retry, as per section 9.1.2:
        ///     https://httpwg.org/specs/rfc7540.html#HTTP_1_1_REQUIRED
        ///     The client should retry the request using a HTTP/1.x connection.
        /// </summary>
        Http11Required = -365,

        /// <summary>
        ///     The proxy requested HTTP/1.1 retry, as per section 9.1.2:
        ///     https://httpwg.org/specs/rfc7540.html#HTTP_1_1_REQUIRED
        ///     The client should retry the request using a HTTP/1.x connection to the proxy.
        /// </summary>
        ProxyHttp11Required = -366,

        /// <summary>
        ///     A proxy script did not return with a response within the time limit or
        ///     returned empty response.
        /// </summary>
        PacScriptTerminated = -367,

        /// <summary>
        /// This is distinct from InvalidResponse (-320). A check for an invalid response must test
        /// both -320 and -370.
        /// </summary>
        InvalidHttpResponse = -370,

        /// <summary>
        ///     The content-encoding of a network response cannot be determined.
        /// </summary>
        ContentDecodingInitFailed = -371,

        /// <summary>
        ///     The HTTP/2 server sent a RST_STREAM frame with a NO_ERROR value for its error_code field.
        ///     https://httpwg.org/specs/rfc7540.html#rfc.section.7
        /// </summary>
        Http2RstStreamNoErrorReceived = -372,

        /// <summary>
        ///     Returned when a URLRequest (or one of its underlying attempts) has retried
        ///     too many times via (|URLRequest::Delegate::OnShouldRetry()| or situations
        ///     implying automatic retry).
        /// </summary>
        TooManyRetries = -375,

        /// <summary>
        /// This value and Http2RstStreamNoErrorReceived (-372) both concern HTTP/2 streams but are
        /// not adjacent. No members have -373, -374, -377 or -378.
        /// </summary>
        Http2StreamClosed = -376,

        /// <summary>
        /// This follows Http2StreamClosed (-376) with a step of three and directly precedes the
        /// QUIC values at -380 and -381.
        /// </summary>
        HttpResponseCodeFailure = -379,

        /// <summary>
        ///      QUIC certificate root not recognized.
        /// </summary>
        QuicCertRootNotKnown = -380,

        /// <summary>
        ///      QUIC GOAWAY frame received
        /// </summary>
        QuicGoawayRequestCanBeRetried = -381,

        /// <summary>
        ///      Too many auto-restarts imposed by Accept-CH, as defined at
        ///      https://wicg.github.io/client-hints-infrastructure/, here:
        ///      https://wicg.github.io/client-hints-infrastructure/#considering-accept-ch
        ///      No error is leaked if the final request completes successfully, but this error is leaked
        ///      if the (n-1) request was successful, and the nth one throws this error. This is useful
        ///      for cases where we expect other channels to be alive (e.g. WebSockets, downloads), while
        ///      we're expecting another navigation via an imposed client-hint restart.
        /// </summary>
        TooManyAcceptChRestarts = -382,

        /// <summary>
        ///      The IPAddressSpace of the launching initiator of a subresource fetch mismatched with
        ///      earlier fetched cached resources
        /// </summary>
        InconsistentIpAddressSpace = -383,

        /// <summary>
        ///      A cached resource and its siblings have the same IPAddressSpace, but the current request
        ///      policy was violated based on local network access checks
        /// </summary>
        CachedIpAddressSpaceBlockedByLocalNetworkAccessPolicy = -384,

        /// <summary>
        ///      Access to local network blocked by local network access checks
        ///      https://wicg.github.io/local-network-access/
        /// </summary>
        BlockedByLocalNetworkAccessChecks = -385,

        /// <summary>
        ///      Zstd max window size exceeded
        /// </summary>
        ZstdWindowSizeTooBig = -386,

        /// <summary>
        ///      Attempt loading zstd dictionary failed.
        /// </summary>
        DictionaryLoadFailed = -387,

        /// <summary>
        ///      Unexpected content dictionary header
        /// </summary>
        UnexpectedContentDictionaryHeader = -388,

        /// <summary>
        ///      The cache does not have the requested entry.
        /// </summary>
        CacheMiss = -400,

        /// <summary>
        ///      Unable to read from the disk cache.
        /// </summary>
        CacheReadFailure = -401,

        /// <summary>
        ///      Unable to write to the disk cache.
        /// </summary>
        CacheWriteFailure = -402,

        /// <summary>
        ///      The operation is not supported for this entry.
        /// </summary>
        CacheOperationNotSupported = -403,

        /// <summary>
        ///      The disk cache is unable to open this entry.
        /// </summary>
        CacheOpenFailure = -404,

        /// <summary>
        ///      The disk cache is unable to create this entry.
        /// </summary>
        CacheCreateFailure = -405,

        /// <summary>
        ///      Multiple transactions are racing to create disk cache entries. This is an internal error
        ///      returned from the HttpCache to the HttpCacheTransaction that should always be retried.
        /// </summary>
        CacheRace = -406,

        /// <summary>
        ///      The cache was unable to read a checksum record at the former position of the
        ///      headers.
        /// </summary>
        CacheChecksumReadFailure = -407,

        /// <summary>
        ///      The cache found an entry with an invalid checksum.
        /// </summary>
        CacheChecksumMismatch = -408,

        /// <summary>
        ///      The cache lock timed out.
        /// </summary>
        CacheLockTimeout = -409,

        /// <summary>
        ///      The cache auth data could not be read.
        /// </summary>
        CacheAuthFailureAfterRead = -410,

        /// <summary>
        ///      An entry in the cache was invalid and must be deleted.
        /// </summary>
        CacheEntryNotSuitable = -411,

        /// <summary>
        ///      An entry in the cache was not doomed properly.
        /// </summary>
        CacheDoomFailure = -412,

        /// <summary>
        ///      The cache is unable to open or create this entry. A sparse entry may or may not exist.
        /// </summary>
        CacheOpenOrCreateFailure = -413,

        /// <summary>
        ///      The server's response was insecure (e.g. there was a cert error).
        /// </summary>
        InsecureResponse = -501,

        /// <summary>
        /// This is separate from SslClientAuthCertNoPrivateKey (-135). A check for a certificate
        /// without a private key must test both values.
        /// </summary>
        NoPrivateKeyForCert = -502,

        /// <summary>
        ///   An error adding to the OS certificate database (e.g. after AIA download).
        /// </summary>
        AddUserCertFailed = -503,

        /// <summary>
        /// This value and InvalidWebBundle (-505) are adjacent and sit between the
        /// certificate-database value AddUserCertFailed (-503) and the Trust Token values at -506
        /// and -507.
        /// </summary>
        InvalidSignedExchange = -504,

        /// <summary>
        ///      The web bundle is malformed.
        /// </summary>
        InvalidWebBundle = -505,

        /// <summary>
        ///      An error occurred while getting Trust Token tokens from a Trust Token issuer.
        /// </summary>
        TrustTokenOperationFailed = -506,

        /// <summary>
        ///      A Trust Tokens protocol operation involving a Trust Tokens
        ///      issuer finished successfully, but no HTTP request was sent because a
        ///      valid cached token was already present.
        /// </summary>
        TrustTokenOperationSuccessWithoutSendingRequest = -507,

        /// <summary>
        /// No member has -700, so the -700 block starts here. This value is separate from
        /// Pkcs12ImportInvalidMac (-707), which may also accompany a wrong password, so a password
        /// check must consider both values.
        /// </summary>
        Pkcs12ImportBadPassword = -701,

        /// <summary>
        ///      Other PKCS12 import failures.
        /// </summary>
        Pkcs12ImportFailed = -702,

        /// <summary>
        ///      Trying to import a CA cert without the CA bit set.
        /// </summary>
        ImportCaCertNotCa = -703,

        /// <summary>
        ///      Certificate already exists in this location. Some certificate import
        ///      providers return an error in this case even though the goal (let the
        ///      requested certificate be present in the requested location) has already
        ///      been reached.
        /// </summary>
        ImportCertAlreadyExists = -704,

        /// <summary>
        /// This is distinct from ImportCaCertNotCa (-703). Both concern CA import, but only -703
        /// names the missing CA bit, so a caller that reports why the import failed must keep them
        /// apart.
        /// </summary>
        ImportCaCertFailed = -705,

        /// <summary>
        ///      Importing a server certificate could have failed because either it is not
        ///      signed by a trusted CA or there already exists one in the storage.
        /// </summary>
        ImportServerCertFailed = -706,

        /// <summary>
        ///      There is something wrong with the PKCS #12 message authentication code,
        ///      including that this may indicate an incorrect PKCS #12 file password.
        /// </summary>
        Pkcs12ImportInvalidMac = -707,

        /// <summary>
        ///      PKCS #12 file is not properly encoded. This is an internal error in that
        ///      Chrome should never produce such an encoding.
        /// </summary>
        Pkcs12ImportInvalidFile = -708,

        /// <summary>
        ///      PKCS #12 file is for an unsupported version of PKCS #12.
        /// </summary>
        Pkcs12ImportUnsupported = -709,

        /// <summary>
        ///      Key generation failed due to platform constraints.
        /// </summary>
        KeyGenerationFailed = -710,

        /// <summary>
        ///      Key export failed.
        /// </summary>
        PrivateKeyExportFailed = -712,

        /// <summary>
        ///      Self-signed certificate generation failed.
        /// </summary>
        SelfSignedCertGenerationFailed = -713,

        /// <summary>
        /// This value is in the -700 block, not the -200 certificate range, so certificate-range
        /// checks do not match it. No member has -715, so the next value is CertVerifierChanged at
        /// -716.
        /// </summary>
        CertDatabaseChanged = -714,

        /// <summary>
        /// This is the highest-magnitude value in the -700 block. The DNS block begins at -800.
        /// </summary>
        CertVerifierChanged = -716,

        /// <summary>
        ///      DNS error codes.
        ///      DNS resolver received a malformed response.
        /// </summary>
        DnsMalformedResponse = -800,

        /// <summary>
        ///      DNS server requires TCP
        /// </summary>
        DnsServerRequiresTcp = -801,

        /// <summary>
        /// This is separate from TimedOut (-7) and ConnectionTimedOut (-118). A general timeout
        /// check must list all three. No member has -802, so this follows DnsServerRequiresTcp
        /// (-801) with a step of two.
        /// </summary>
        DnsTimedOut = -803,

        /// <summary>
        /// This is separate from the HTTP cache's CacheMiss (-400). A cache-miss test on -400 does
        /// not match a DNS cache miss.
        /// </summary>
        DnsCacheMiss = -804,

        /// <summary>
        ///      Suffix search list rules prevent resolution of the given host name.
        /// </summary>
        DnsSearchEmpty = -805,

        /// <summary>
        ///      Failed to sort addresses according to RFC3484.
        /// </summary>
        DnsSortError = -806,

        /// <summary>
        ///      Failed to resolve DoH server hostnames using alternative, non-built-in
        ///      name resolution methods.
        /// </summary>
        DnsSecureResolverHostnameResolutionFailed = -808,

        /// <summary>
        /// No member has -807, so the values go -806, -808, -809. This member directly follows
        /// DnsSecureResolverHostnameResolutionFailed.
        /// </summary>
        DnsNameHttpsOnly = -809,

        /// <summary>
        /// This is the only DNS value that names cancellation. The general Aborted (-3) is a
        /// different number.
        /// </summary>
        DnsRequestCancelled = -810,

        /// <summary>
        /// No members have -812 or -813, so the next value is DnsSecureProbeRecordInvalid at -814.
        /// </summary>
        DnsNoMatchingSupportedAlpn = -811,

        /// <summary>
        /// This follows DnsNoMatchingSupportedAlpn (-811) with a step of three. The values from
        /// here to -820 are consecutive.
        /// </summary>
        DnsSecureProbeRecordInvalid = -814,

        /// <summary>
        /// This is in the consecutive run from -814 to -820. Inserting a value inside that run is
        /// impossible without renumbering, and renumbering changes the meaning of messages already
        /// exchanged.
        /// </summary>
        DnsCacheInvalidationInProgress = -815,

        /// <summary>
        /// This is the first of five consecutive values from -816 to -820 that close the DNS block.
        /// A range test from -816 down to -820 covers exactly these five.
        /// </summary>
        DnsFormatError = -816,

        /// <summary>
        /// This is the second value in the -816 to -820 run.
        /// </summary>
        DnsServerFailure = -817,

        /// <summary>
        /// This is separate from the general NotImplemented (-11) and ReadIfReadyNotImplemented
        /// (-174). A check for "not implemented" must test all three.
        /// </summary>
        DnsNotImplemented = -818,

        /// <summary>
        /// This is the fourth value in the -816 to -820 run.
        /// </summary>
        DnsRefused = -819,

        /// <summary>
        /// This is the last DNS value, so the -800 block ends at -820. Blob values start at -900,
        /// and a DNS range test from -800 down to -820 includes this member.
        /// </summary>
        DnsOtherFailure = -820,

        /// <summary>
        ///      Failed constructing a blob.
        /// </summary>
        BlobInvalidConstructionArguments = -900,

        /// <summary>
        ///      blob_reader_impl.cc ran out of memory reading a blob.
        /// </summary>
        BlobOutOfMemory = -901,

        /// <summary>
        ///      blob_reader_impl.cc could not write the blob to a file.
        /// </summary>
        BlobFileWriteFailed = -902,

        /// <summary>
        ///      Our consumer has disappeared while we were trying to process their blob.
        /// </summary>
        BlobSourceDiedInTransit = -903,

        /// <summary>
        ///      The blob was deref'd while it was being built.
        /// </summary>
        BlobDereferencedWhileBuilding = -904,

        /// <summary>
        ///      The blob we were building relied on a blob which was broken.
        /// </summary>
        BlobReferencedBlobBroken = -905,

        /// <summary>
        ///      The Blob we were building relied on a file with inconsistent metadata.
        /// </summary>
        BlobReferencedFileUnavailable = -906
    }
}
