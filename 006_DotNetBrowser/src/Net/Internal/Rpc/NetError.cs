using Google.Protobuf.Reflection;

namespace DotNetBrowser.Net.Internal.Rpc
{
    /// <summary>
    /// Each member's number is the integer carried in messages between the library and the engine
    /// process. OriginalName is the value name Google.Protobuf uses for reflection and JSON, so
    /// renaming a C# member leaves messages unchanged, but editing an OriginalName string or a
    /// number does not. Declaration order has no effect because every value is explicit. The
    /// numbers are not contiguous, so never step through them with arithmetic or index arrays by
    /// them. A C# enum variable can hold any int, so a number with no member here still arrives
    /// intact. Its ToString() is then the bare number, for example "-31", and every switch over
    /// this type needs a default branch. Error values are negative, and protobuf encodes a negative
    /// enum as a ten-byte varint, so even -1 takes ten bytes on the wire.
    /// </summary>
    internal enum NetError
    {
        /// <summary>
        ///     This value is sent by the client when the user does not provide any specific value.
        /// </summary>
        [OriginalName("NET_ERROR_UNSPECIFIED")]
        Unspecified = 0,

        /// <summary>
        /// Unknown is 2 and Ok is 1, so both are positive and a sign test such as "value &lt; 0"
        /// classes Unknown with Ok rather than with the failures. Unspecified (0) is what an unset
        /// protobuf field reads back as, so zero means "not set" rather than success. Test for Ok
        /// by equality.
        /// </summary>
        [OriginalName("NET_ERROR_UNKNOWN")]
        Unknown = 2,

        /// <summary>
        ///     No specific error.
        /// </summary>
        [OriginalName("OK")]
        Ok = 1,

        /// <summary>
        ///     An asynchronous IO operation is not yet complete.  This usually does not
        ///     indicate a fatal error.  Typically this error will be generated as a
        ///     notification to wait for some external notification that the IO operation
        ///     finally completed.
        /// </summary>
        [OriginalName("IO_PENDING")]
        IoPending = -1,

        /// <summary>
        ///     A generic failure occurred.
        /// </summary>
        [OriginalName("FAILED")]
        Failed = -2,

        /// <summary>
        ///     An operation was aborted (due to user action).
        /// </summary>
        [OriginalName("ABORTED")]
        Aborted = -3,

        /// <summary>
        ///     An argument to the function is incorrect.
        /// </summary>
        [OriginalName("INVALID_ARGUMENT")]
        InvalidArgument = -4,

        /// <summary>
        ///     The handle or file descriptor is invalid.
        /// </summary>
        [OriginalName("INVALID_HANDLE")]
        InvalidHandle = -5,

        /// <summary>
        ///     The file or directory cannot be found.
        /// </summary>
        [OriginalName("FILE_NOT_FOUND")]
        FileNotFound = -6,

        /// <summary>
        ///     An operation timed out.
        /// </summary>
        [OriginalName("TIMED_OUT")]
        TimedOut = -7,

        /// <summary>
        ///     The file is too large.
        /// </summary>
        [OriginalName("FILE_TOO_BIG")]
        FileTooBig = -8,

        /// <summary>
        ///     An unexpected error.  This may be caused by a programming mistake or an
        ///     invalid assumption.
        /// </summary>
        [OriginalName("UNEXPECTED")]
        Unexpected = -9,

        /// <summary>
        ///     Permission to access a resource, other than the network, was denied.
        /// </summary>
        [OriginalName("ACCESS_DENIED")]
        AccessDenied = -10,

        /// <summary>
        ///     The operation failed because of unimplemented functionality.
        /// </summary>
        [OriginalName("NOT_IMPLEMENTED")]
        NotImplemented = -11,

        /// <summary>
        ///     There were not enough resources to complete the operation.
        /// </summary>
        [OriginalName("INSUFFICIENT_RESOURCES")]
        InsufficientResources = -12,

        /// <summary>
        ///     Memory allocation failed.
        /// </summary>
        [OriginalName("OUT_OF_MEMORY")]
        OutOfMemory = -13,

        /// <summary>
        ///     The file upload failed because the file's modification time was different
        ///     from the expectation.
        /// </summary>
        [OriginalName("UPLOAD_FILE_CHANGED")]
        UploadFileChanged = -14,

        /// <summary>
        ///     The socket is not connected.
        /// </summary>
        [OriginalName("SOCKET_NOT_CONNECTED")]
        SocketNotConnected = -15,

        /// <summary>
        ///     The file already exists.
        /// </summary>
        [OriginalName("FILE_EXISTS")]
        FileExists = -16,

        /// <summary>
        ///     The path or file name is too long.
        /// </summary>
        [OriginalName("FILE_PATH_TOO_LONG")]
        FilePathTooLong = -17,

        /// <summary>
        ///     Not enough room left on the disk.
        /// </summary>
        [OriginalName("FILE_NO_SPACE")]
        FileNoSpace = -18,

        /// <summary>
        ///     The file has a virus.
        /// </summary>
        [OriginalName("FILE_VIRUS_INFECTED")]
        FileVirusInfected = -19,

        /// <summary>
        ///     Client chose to block the request based on the policy.
        /// </summary>
        [OriginalName("BLOCKED_BY_CLIENT")]
        BlockedByClient = -20,

        /// <summary>
        ///     The network changed.
        /// </summary>
        [OriginalName("NETWORK_CHANGED")]
        NetworkChanged = -21,

        /// <summary>
        ///     The request was blocked by the URL blocklist configured by the administrator.
        /// </summary>
        [OriginalName("BLOCKED_BY_ADMINISTRATOR")]
        BlockedByAdministrator = -22,

        /// <summary>
        ///     The socket is already connected.
        /// </summary>
        [OriginalName("SOCKET_IS_CONNECTED")]
        SocketIsConnected = -23,

        /// <summary>
        ///     The upload failed because the upload stream needed to be re-read, due to a
        ///     retry or a redirect, but the upload stream doesn't support that operation.
        /// </summary>
        [OriginalName("UPLOAD_STREAM_REWIND_NOT_SUPPORTED")]
        UploadStreamRewindNotSupported = -25,

        /// <summary>
        ///     The request failed because the URLRequestContext is shutting down, or has
        ///     been shut down.
        /// </summary>
        [OriginalName("CONTEXT_SHUT_DOWN")]
        ContextShutDown = -26,

        /// <summary>
        ///     The request failed because the response was delivered along with requirements
        ///     which could not be enforced (e.g. a sandbox directive).
        /// </summary>
        [OriginalName("BLOCKED_BY_RESPONSE")]
        BlockedByResponse = -27,

        /// <summary>
        ///     The request failed because the response was delivered along with requirements
        ///     which could not be enforced (e.g. a Content-Security-Policy that couldn't
        ///     be satisfied by reloading).
        /// </summary>
        [OriginalName("BLOCKED_BY_CSP")]
        BlockedByCsp = -30,

        /// <summary>
        /// Belongs with the request-blocking codes between -20 and -35. No member has -31, so a -31
        /// from the engine prints as a number rather than a name.
        /// </summary>
        [OriginalName("BLOCKED_BY_ORB")]
        BlockedByOrb = -32,

        /// <summary>
        /// -33 sits between BlockedByOrb (-32) and BlockedByFingerprintingProtection (-34). It is
        /// not one of the BlockedBy names, so a name-prefix filter on "BLOCKED_" skips it.
        /// </summary>
        [OriginalName("NETWORK_ACCESS_REVOKED")]
        NetworkAccessRevoked = -33,

        /// <summary>
        ///     The request was blocked because it meets the criteria to be a fingerprinting
        ///     URL
        /// </summary>
        [OriginalName("BLOCKED_BY_FINGERPRINTING_PROTECTION")]
        BlockedByFingerprintingProtection = -34,

        /// <summary>
        /// This is the lowest value above the -100 block. Administrator blocking is reported under
        /// both this value and BlockedByAdministrator (-22), so code that treats administrator
        /// blocks alike must test both.
        /// </summary>
        [OriginalName("BLOCKED_IN_INCOGNITO_BY_ADMINISTRATOR")]
        BlockedInIncognitoByAdministrator = -35,

        /// <summary>
        ///     A connection was closed (corresponding to a TCP FIN).
        /// </summary>
        [OriginalName("CONNECTION_CLOSED")]
        ConnectionClosed = -100,

        /// <summary>
        ///     A connection was reset (corresponding to a TCP RST).
        /// </summary>
        [OriginalName("CONNECTION_RESET")]
        ConnectionReset = -101,

        /// <summary>
        ///     A connection attempt was refused.
        /// </summary>
        [OriginalName("CONNECTION_REFUSED")]
        ConnectionRefused = -102,

        /// <summary>
        ///     A connection timed out as a result of not receiving an ACK for data sent.
        ///     This can include a FIN packet that did not get ACK'd.
        /// </summary>
        [OriginalName("CONNECTION_ABORTED")]
        ConnectionAborted = -103,

        /// <summary>
        ///     A connection attempt failed.
        /// </summary>
        [OriginalName("CONNECTION_FAILED")]
        ConnectionFailed = -104,

        /// <summary>
        ///     Host name could not be resolved.
        /// </summary>
        [OriginalName("NAME_NOT_RESOLVED")]
        NameNotResolved = -105,

        /// <summary>
        ///     The Internet connection has been lost.
        /// </summary>
        [OriginalName("INTERNET_DISCONNECTED")]
        InternetDisconnected = -106,

        /// <summary>
        ///     An SSL protocol error occurred.
        /// </summary>
        [OriginalName("SSL_PROTOCOL_ERROR")]
        SslProtocolError = -107,

        /// <summary>
        ///     The IP address or port number is invalid (e.g., cannot connect to the IP
        ///     address 0 or the port 0).
        /// </summary>
        [OriginalName("ADDRESS_INVALID")]
        AddressInvalid = -108,

        /// <summary>
        ///     The IP address is unreachable.  This usually means that there is no route to
        ///     the specified host or network.
        /// </summary>
        [OriginalName("ADDRESS_UNREACHABLE")]
        AddressUnreachable = -109,

        /// <summary>
        ///     The server requested a client certificate for SSL client authentication.
        /// </summary>
        [OriginalName("SSL_CLIENT_AUTH_CERT_NEEDED")]
        SslClientAuthCertNeeded = -110,

        /// <summary>
        ///     A tunnel connection through the proxy could not be established.
        /// </summary>
        [OriginalName("TUNNEL_CONNECTION_FAILED")]
        TunnelConnectionFailed = -111,

        /// <summary>
        /// No member has -112, so this follows TunnelConnectionFailed (-111) directly.
        /// </summary>
        [OriginalName("SSL_VERSION_OR_CIPHER_MISMATCH")]
        SslVersionOrCipherMismatch = -113,

        /// <summary>
        /// This value is distinct from SslNoRenegotiation (-123). The two differ by name and
        /// number, so code handling renegotiation must test them separately.
        /// </summary>
        [OriginalName("SSL_RENEGOTIATION_REQUESTED")]
        SslRenegotiationRequested = -114,

        /// <summary>
        ///     The proxy requested authentication (for tunnel establishment) with an
        ///     unsupported method.
        /// </summary>
        [OriginalName("PROXY_AUTH_UNSUPPORTED")]
        ProxyAuthUnsupported = -115,

        /// <summary>
        /// Client-certificate failures are spread over several values, among them
        /// SslClientAuthCertNeeded (-110), this one (-117), ClientAuthCertTypeUnsupported (-151)
        /// and SslClientAuthCertBadFormat (-164). No single range covers them.
        /// </summary>
        [OriginalName("BAD_SSL_CLIENT_AUTH_CERT")]
        BadSslClientAuthCert = -117,

        /// <summary>
        ///     A connection attempt timed out.
        /// </summary>
        [OriginalName("CONNECTION_TIMED_OUT")]
        ConnectionTimedOut = -118,

        /// <summary>
        ///     There are too many pending DNS resolves, so a request in the queue was
        ///     aborted.
        /// </summary>
        [OriginalName("HOST_RESOLVER_QUEUE_TOO_LARGE")]
        HostResolverQueueTooLarge = -119,

        /// <summary>
        ///     Failed establishing a connection to the SOCKS proxy server for a target host.
        /// </summary>
        [OriginalName("SOCKS_CONNECTION_FAILED")]
        SocksConnectionFailed = -120,

        /// <summary>
        ///     The SOCKS proxy server failed establishing connection to the target host
        ///     because that host is unreachable.
        /// </summary>
        [OriginalName("SOCKS_CONNECTION_HOST_UNREACHABLE")]
        SocksConnectionHostUnreachable = -121,

        /// <summary>
        ///     The request to negotiate an alternate protocol failed.
        /// </summary>
        [OriginalName("ALPN_NEGOTIATION_FAILED")]
        AlpnNegotiationFailed = -122,

        /// <summary>
        ///     The peer sent an SSL no_renegotiation alert message.
        /// </summary>
        [OriginalName("SSL_NO_RENEGOTIATION")]
        SslNoRenegotiation = -123,

        /// <summary>
        ///     Winsock sometimes reports more data written than passed.  This is probably
        ///     due to a broken LSP.
        /// </summary>
        [OriginalName("WINSOCK_UNEXPECTED_WRITTEN_BYTES")]
        WinsockUnexpectedWrittenBytes = -124,

        /// <summary>
        ///     An SSL peer sent us a fatal decompression_failure alert. This typically
        ///     occurs when a peer selects DEFLATE compression in the mistaken belief that
        ///     it supports it.
        /// </summary>
        [OriginalName("SSL_DECOMPRESSION_FAILURE_ALERT")]
        SslDecompressionFailureAlert = -125,

        /// <summary>
        ///     An SSL peer sent us a fatal bad_record_mac alert. This has been observed
        ///     from servers with buggy DEFLATE support.
        /// </summary>
        [OriginalName("SSL_BAD_RECORD_MAC_ALERT")]
        SslBadRecordMacAlert = -126,

        /// <summary>
        ///     The proxy requested authentication (for tunnel establishment).
        /// </summary>
        [OriginalName("PROXY_AUTH_REQUESTED")]
        ProxyAuthRequested = -127,

        /// <summary>
        ///     Could not create a connection to the proxy server. An error occurred
        ///     either in resolving its name, or in connecting a socket to it.
        ///     Note that this does NOT include failures during the actual "CONNECT" method
        ///     of an HTTP proxy.
        /// </summary>
        [OriginalName("PROXY_CONNECTION_FAILED")]
        ProxyConnectionFailed = -130,

        /// <summary>
        ///     A mandatory proxy configuration could not be used. Currently this means
        ///     that a mandatory PAC script could not be fetched, parsed or executed.
        /// </summary>
        [OriginalName("MANDATORY_PROXY_CONFIGURATION_FAILED")]
        MandatoryProxyConfigurationFailed = -131,

        /// <summary>
        ///     We've hit the max socket limit for the socket pool while preconnecting.  We
        ///     don't bother trying to preconnect more sockets.
        /// </summary>
        [OriginalName("PRECONNECT_MAX_SOCKET_LIMIT")]
        PreconnectMaxSocketLimit = -133,

        /// <summary>
        ///     The permission to use the SSL client certificate's private key was denied.
        /// </summary>
        [OriginalName("SSL_CLIENT_AUTH_PRIVATE_KEY_ACCESS_DENIED")]
        SslClientAuthPrivateKeyAccessDenied = -134,

        /// <summary>
        ///     The SSL client certificate has no private key.
        /// </summary>
        [OriginalName("SSL_CLIENT_AUTH_CERT_NO_PRIVATE_KEY")]
        SslClientAuthCertNoPrivateKey = -135,

        /// <summary>
        ///     The certificate presented by the HTTPS Proxy was invalid.
        /// </summary>
        [OriginalName("PROXY_CERTIFICATE_INVALID")]
        ProxyCertificateInvalid = -136,

        /// <summary>
        ///     An error occurred when trying to do a name resolution (DNS).
        /// </summary>
        [OriginalName("NAME_RESOLUTION_FAILED")]
        NameResolutionFailed = -137,

        /// <summary>
        ///     Permission to access the network was denied. This is used to distinguish
        ///     errors that were most likely caused by a firewall from other access denied
        ///     errors. See also ERR_ACCESS_DENIED.
        /// </summary>
        [OriginalName("NETWORK_ACCESS_DENIED")]
        NetworkAccessDenied = -138,

        /// <summary>
        ///     The request throttler module cancelled this request to avoid
        ///     DDOS.
        /// </summary>
        [OriginalName("TEMPORARILY_THROTTLED")]
        TemporarilyThrottled = -139,

        /// <summary>
        /// No member has -140, so this follows TemporarilyThrottled (-139) with a step of two.
        /// </summary>
        [OriginalName("SSL_CLIENT_AUTH_SIGNATURE_FAILED")]
        SslClientAuthSignatureFailed = -141,

        /// <summary>
        ///     Message was too large for the protocol.
        /// </summary>
        [OriginalName("MSG_TOO_BIG")]
        MsgTooBig = -142,

        /// <summary>
        /// WebSocket codes are scattered: -145 here, WsThrottleQueueTooLarge at -154 and WsUpgrade
        /// at -173. Matching them needs explicit values, not a range.
        /// </summary>
        [OriginalName("WS_PROTOCOL_ERROR")]
        WsProtocolError = -145,

        /// <summary>
        /// -146 has no member, so AddressInUse follows WsProtocolError (-145) with a step of two.
        /// </summary>
        [OriginalName("ADDRESS_IN_USE")]
        AddressInUse = -147,

        /// <summary>
        /// At -150 this lies outside the certificate range from CertCommonNameInvalid (-200) down
        /// to CertEnd (-220). A certificate-range test therefore does not match it.
        /// </summary>
        [OriginalName("SSL_PINNED_KEY_NOT_IN_CERT_CHAIN")]
        SslPinnedKeyNotInCertChain = -150,

        /// <summary>
        ///     A client certificate was requested but a certificate could not be
        ///     constructed because the crypto API type is not supported.
        /// </summary>
        [OriginalName("CLIENT_AUTH_CERT_TYPE_UNSUPPORTED")]
        ClientAuthCertTypeUnsupported = -151,

        /// <summary>
        /// This is one of several peer-alert codes in the -100 block, alongside
        /// SslDecompressionFailureAlert (-125), SslBadRecordMacAlert (-126) and
        /// SslUnrecognizedNameAlert (-159). They are not adjacent.
        /// </summary>
        [OriginalName("SSL_DECRYPT_ERROR_ALERT")]
        SslDecryptErrorAlert = -153,

        /// <summary>
        ///     A WebSocket throttle queue became too large so the connection dropped all throttled
        ///     messages.
        /// </summary>
        [OriginalName("WS_THROTTLE_QUEUE_TOO_LARGE")]
        WsThrottleQueueTooLarge = -154,

        /// <summary>
        /// At -156 this falls outside the -200 to -220 certificate range, so a certificate-range
        /// check does not classify it.
        /// </summary>
        [OriginalName("SSL_SERVER_CERT_CHANGED")]
        SslServerCertChanged = -156,

        /// <summary>
        ///     An SSL peer sent us a fatal unrecognized_name alert. This is possible when
        ///     the hostname in a TLS/SSL extension such as SNI is not supported.
        /// </summary>
        [OriginalName("SSL_UNRECOGNIZED_NAME_ALERT")]
        SslUnrecognizedNameAlert = -159,

        /// <summary>
        ///     Failure when calling TCPSocket::SetReceiveBufferSize().
        /// </summary>
        [OriginalName("SOCKET_SET_RECEIVE_BUFFER_SIZE_ERROR")]
        SocketSetReceiveBufferSizeError = -160,

        /// <summary>
        ///     Failure when calling TCPSocket::SetSendBufferSize().
        /// </summary>
        [OriginalName("SOCKET_SET_SEND_BUFFER_SIZE_ERROR")]
        SocketSetSendBufferSizeError = -161,

        /// <summary>
        /// This pairs with SocketSetReceiveBufferSizeError (-160) in the same way that the next
        /// member pairs with -161. Receive comes before send in both pairs, one number apart.
        /// </summary>
        [OriginalName("SOCKET_RECEIVE_BUFFER_SIZE_UNCHANGEABLE")]
        SocketReceiveBufferSizeUnchangeable = -162,

        /// <summary>
        /// This is the send-side partner of SocketReceiveBufferSizeUnchangeable (-162). Keep the
        /// receive/send order when adding related codes, so the pairs stay adjacent.
        /// </summary>
        [OriginalName("SOCKET_SEND_BUFFER_SIZE_UNCHANGEABLE")]
        SocketSendBufferSizeUnchangeable = -163,

        /// <summary>
        /// This concerns the client certificate. The server-side counterpart is
        /// SslServerCertBadFormat (-167), and neither lies in the -200 certificate range.
        /// </summary>
        [OriginalName("SSL_CLIENT_AUTH_CERT_BAD_FORMAT")]
        SslClientAuthCertBadFormat = -164,

        /// <summary>
        /// This value is in the -100 block, not the -800 DNS block. A DNS check by range misses it,
        /// and it also misses NameNotResolved (-105) and NameResolutionFailed (-137).
        /// </summary>
        [OriginalName("ICANN_NAME_COLLISION")]
        IcannNameCollision = -166,

        /// <summary>
        ///     The certificate presented by the server was malformed -- e.g. its time fields
        ///     were out of bounds, or a public key construct was invalid.
        /// </summary>
        [OriginalName("SSL_SERVER_CERT_BAD_FORMAT")]
        SslServerCertBadFormat = -167,

        /// <summary>
        ///     Certificate Transparency: Received a signed tree head that failed to parse.
        /// </summary>
        [OriginalName("CT_STH_PARSING_FAILED")]
        CtSthParsingFailed = -168,

        /// <summary>
        ///     Certificate Transparency: Received a signed tree head whose JSON parsing was
        ///     OK but was missing some of the fields.
        /// </summary>
        [OriginalName("CT_STH_INCOMPLETE")]
        CtSthIncomplete = -169,

        /// <summary>
        ///     The attempt to reuse a connection to send proxy auth credentials failed
        ///     before the AuthController was used to generate credentials. The caller should
        ///     reuse the controller with a new connection. This error is only used
        ///     internally by the network stack.
        /// </summary>
        [OriginalName("UNABLE_TO_REUSE_CONNECTION_FOR_PROXY_AUTH")]
        UnableToReuseConnectionForProxyAuth = -170,

        /// <summary>
        ///     Certificate Transparency: Received a signed consistency proof that could
        ///     not be parsed.
        /// </summary>
        [OriginalName("CT_CONSISTENCY_PROOF_PARSING_FAILED")]
        CtConsistencyProofParsingFailed = -171,

        /// <summary>
        ///     The SSL server attempted to use a weak cipher suite that is no longer supported
        ///     by the SSL library.
        /// </summary>
        [OriginalName("SSL_OBSOLETE_CIPHER")]
        SslObsoleteCipher = -172,

        /// <summary>
        /// WsUpgrade is the third WebSocket value, after -145 and -154, and is not adjacent to
        /// either.
        /// </summary>
        [OriginalName("WS_UPGRADE")]
        WsUpgrade = -173,

        /// <summary>
        /// This is separate from NotImplemented (-11). A check for unimplemented operations that
        /// looks only at -11 does not match -174.
        /// </summary>
        [OriginalName("READ_IF_READY_NOT_IMPLEMENTED")]
        ReadIfReadyNotImplemented = -174,

        /// <summary>
        /// No member has -175, so NoBufferSpace follows ReadIfReadyNotImplemented (-174) with a
        /// step of two.
        /// </summary>
        [OriginalName("NO_BUFFER_SPACE")]
        NoBufferSpace = -176,

        /// <summary>
        /// This is another client-authentication failure in the -100 block. See
        /// BadSslClientAuthCert (-117) for the others.
        /// </summary>
        [OriginalName("SSL_CLIENT_AUTH_NO_COMMON_ALGORITHMS")]
        SslClientAuthNoCommonAlgorithms = -177,

        /// <summary>
        /// This member and WrongVersionOnEarlyData (-179) are consecutive, so a range from -178
        /// down to -179 covers exactly these two.
        /// </summary>
        [OriginalName("EARLY_DATA_REJECTED")]
        EarlyDataRejected = -178,

        /// <summary>
        /// This is the second of the two early-data values, directly after EarlyDataRejected
        /// (-178).
        /// </summary>
        [OriginalName("WRONG_VERSION_ON_EARLY_DATA")]
        WrongVersionOnEarlyData = -179,

        /// <summary>
        /// The name begins with a digit group after "TLS", and the C# name keeps it as Tls13. The
        /// protobuf name stays TLS13_DOWNGRADE_DETECTED.
        /// </summary>
        [OriginalName("TLS13_DOWNGRADE_DETECTED")]
        Tls13DowngradeDetected = -180,

        /// <summary>
        ///     The key usage in the server's certificate is not compatible with the negotiated
        ///     cipher suite.
        /// </summary>
        [OriginalName("SSL_KEY_USAGE_INCOMPATIBLE")]
        SslKeyUsageIncompatible = -181,

        /// <summary>
        ///     The client supplied an invalid ECHConfigList.
        /// </summary>
        [OriginalName("INVALID_ECH_CONFIG_LIST")]
        InvalidEchConfigList = -182,

        /// <summary>
        /// This value and EchFallbackCertificateInvalid (-184) follow InvalidEchConfigList (-182),
        /// making -182 to -184 a consecutive run of three.
        /// </summary>
        [OriginalName("ECH_NOT_NEGOTIATED")]
        EchNotNegotiated = -183,

        /// <summary>
        /// This is the last of the three consecutive values from -182. No member has -185, so the
        /// next value is -186.
        /// </summary>
        [OriginalName("ECH_FALLBACK_CERTIFICATE_INVALID")]
        EchFallbackCertificateInvalid = -184,

        /// <summary>
        ///     Unable to connect to the destination from the proxy.
        /// </summary>
        [OriginalName("PROXY_UNABLE_TO_CONNECT_TO_DESTINATION")]
        ProxyUnableToConnectToDestination = -186,

        /// <summary>
        ///     The proxy delegate canceled the connect request sent on the CONNECT tunnel.
        /// </summary>
        [OriginalName("PROXY_DELEGATE_CANCELED_CONNECT_REQUEST")]
        ProxyDelegateCanceledConnectRequest = -187,

        /// <summary>
        ///     The proxy delegate canceled the connect response received on the CONNECT tunnel.
        /// </summary>
        [OriginalName("PROXY_DELEGATE_CANCELED_CONNECT_RESPONSE")]
        ProxyDelegateCanceledConnectResponse = -188,

        /// <summary>
        ///     Certificate error codes
        ///
        ///     The values of certificate error codes must be consecutive.
        ///
        ///     The server presented a certificate that did not match the host name in the
        ///     URL.
        /// </summary>
        [OriginalName("CERT_COMMON_NAME_INVALID")]
        CertCommonNameInvalid = -200,

        /// <summary>
        ///     The server presented an expired certificate.
        /// </summary>
        [OriginalName("CERT_DATE_INVALID")]
        CertDateInvalid = -201,

        /// <summary>
        ///     The certificate was not trusted.
        /// </summary>
        [OriginalName("CERT_AUTHORITY_INVALID")]
        CertAuthorityInvalid = -202,

        /// <summary>
        ///     The certificate contained an error.
        /// </summary>
        [OriginalName("CERT_CONTAINS_ERRORS")]
        CertContainsErrors = -203,

        /// <summary>
        ///     The certificate has no mechanism for determining if it is revoked.  In
        ///     effect, this certificate cannot be revoked.
        /// </summary>
        [OriginalName("CERT_NO_REVOCATION_MECHANISM")]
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
        [OriginalName("CERT_UNABLE_TO_CHECK_REVOCATION")]
        CertUnableToCheckRevocation = -205,

        /// <summary>
        ///     The server responded with a certificate that has been revoked.
        ///     We have the capability to ignore this error, but it is probably not the
        ///     thing to do.
        /// </summary>
        [OriginalName("CERT_REVOKED")]
        CertRevoked = -206,

        /// <summary>
        ///     The server responded with a certificate that is invalid.
        ///     This error is not recoverable.
        /// </summary>
        [OriginalName("CERT_INVALID")]
        CertInvalid = -207,

        /// <summary>
        ///     The certificate is signed using a weak signature algorithm.
        /// </summary>
        [OriginalName("CERT_WEAK_SIGNATURE_ALGORITHM")]
        CertWeakSignatureAlgorithm = -208,

        /// <summary>
        ///     -209 is available: was CERT_NOT_IN_DNS.
        ///
        ///     The host name specified in the certificate is not unique.
        /// </summary>
        [OriginalName("CERT_NON_UNIQUE_NAME")]
        CertNonUniqueName = -210,

        /// <summary>
        ///     The server responded with a certificate that contains a weak key (e.g.
        ///     a too-small RSA key).
        /// </summary>
        [OriginalName("CERT_WEAK_KEY")]
        CertWeakKey = -211,

        /// <summary>
        ///     The certificate claimed DNS names that are in violation of name constraints.
        /// </summary>
        [OriginalName("CERT_NAME_CONSTRAINT_VIOLATION")]
        CertNameConstraintViolation = -212,

        /// <summary>
        ///     The certificate has a validity period longer than the maximum allowed.
        /// </summary>
        [OriginalName("CERT_VALIDITY_TOO_LONG")]
        CertValidityTooLong = -213,

        /// <summary>
        ///     Certificate Transparency was required for this connection.
        /// </summary>
        [OriginalName("CERT_TRANSPARENCY_REQUIRED")]
        CertTransparencyRequired = -214,

        /// <summary>
        /// This value lies inside the certificate range. Its number is between
        /// CertCommonNameInvalid (-200) and CertEnd (-220), so -217 passes a check of "value &lt;=
        /// -200 and value &gt; -220". Members -215, -216 and -218 are not declared, so counting
        /// members in that range does not give 20.
        /// </summary>
        [OriginalName("CERT_KNOWN_INTERCEPTION_BLOCKED")]
        CertKnownInterceptionBlocked = -217,

        /// <summary>
        /// This is the last certificate value before CertEnd (-220). A range check that stops at
        /// CertEnd excludes any new certificate code numbered -220 or lower, so new ones must take
        /// a number above it.
        /// </summary>
        [OriginalName("CERT_SELF_SIGNED_LOCAL_NETWORK")]
        CertSelfSignedLocalNetwork = -219,

        /// <summary>
        ///     The value immediately past the last certificate error code.
        /// </summary>
        [OriginalName("CERT_END")]
        CertEnd = -220,

        /// <summary>
        ///     The URL is invalid.
        /// </summary>
        [OriginalName("INVALID_URL")]
        InvalidUrl = -300,

        /// <summary>
        ///     The scheme of the URL is disallowed.
        /// </summary>
        [OriginalName("DISALLOWED_URL_SCHEME")]
        DisallowedUrlScheme = -301,

        /// <summary>
        ///     The scheme of the URL is unknown.
        /// </summary>
        [OriginalName("UNKNOWN_URL_SCHEME")]
        UnknownUrlScheme = -302,

        /// <summary>
        /// This value is separate from TooManyRedirects (-310) and UnsafeRedirect (-311). The three
        /// redirect codes do not form one run, so each must be matched on its own.
        /// </summary>
        [OriginalName("INVALID_REDIRECT")]
        InvalidRedirect = -303,

        /// <summary>
        ///     Attempting to load an URL resulted in too many redirects.
        /// </summary>
        [OriginalName("TOO_MANY_REDIRECTS")]
        TooManyRedirects = -310,

        /// <summary>
        ///     Attempting to load an URL resulted in an unsafe redirect (e.g., a redirect
        ///     to file: is considered unsafe).
        /// </summary>
        [OriginalName("UNSAFE_REDIRECT")]
        UnsafeRedirect = -311,

        /// <summary>
        ///     Attempting to load a URL with an unsafe port number.  These are port
        ///     numbers that correspond to services, which are not robust to spurious input
        ///     that may be constructed as a result of an allowed web construct (e.g., HTTP
        ///     looks a lot like SMTP, so form submission to port 25 is denied).
        /// </summary>
        [OriginalName("UNSAFE_PORT")]
        UnsafePort = -312,

        /// <summary>
        ///     The server's response was invalid.
        /// </summary>
        [OriginalName("INVALID_RESPONSE")]
        InvalidResponse = -320,

        /// <summary>
        ///     Error in chunked transfer encoding.
        /// </summary>
        [OriginalName("INVALID_CHUNKED_ENCODING")]
        InvalidChunkedEncoding = -321,

        /// <summary>
        ///     The server did not support the request method.
        /// </summary>
        [OriginalName("METHOD_NOT_SUPPORTED")]
        MethodNotSupported = -322,

        /// <summary>
        ///     The response was 407 (Proxy Authentication Required), yet we did not send
        ///     the request to a proxy.
        /// </summary>
        [OriginalName("UNEXPECTED_PROXY_AUTH")]
        UnexpectedProxyAuth = -323,

        /// <summary>
        /// This is in the -300 block of response errors, between UnexpectedProxyAuth (-323) and
        /// ResponseHeadersTooBig (-325).
        /// </summary>
        [OriginalName("EMPTY_RESPONSE")]
        EmptyResponse = -324,

        /// <summary>
        ///     The response headers were larger than the configured maximum size.
        /// </summary>
        [OriginalName("RESPONSE_HEADERS_TOO_BIG")]
        ResponseHeadersTooBig = -325,

        /// <summary>
        /// Proxy-script failures are reported under several values: this one (-327), PacNotInDhcp
        /// (-348), PacScriptTerminated (-367) and MandatoryProxyConfigurationFailed (-131).
        /// Treating them alike requires listing all four.
        /// </summary>
        [OriginalName("PAC_SCRIPT_FAILED")]
        PacScriptFailed = -327,

        /// <summary>
        ///     The server responded with a 416 (Range Not Satisfiable) error code.
        /// </summary>
        [OriginalName("REQUEST_RANGE_NOT_SATISFIABLE")]
        RequestRangeNotSatisfiable = -328,

        /// <summary>
        /// No member has -326, so the values before this go -325, -327, -328. This member follows
        /// RequestRangeNotSatisfiable.
        /// </summary>
        [OriginalName("MALFORMED_IDENTITY")]
        MalformedIdentity = -329,

        /// <summary>
        ///     The server sent an encoded content body that failed to be decoded.
        /// </summary>
        [OriginalName("CONTENT_DECODING_FAILED")]
        ContentDecodingFailed = -330,

        /// <summary>
        ///     An operation could not be completed because all network IO
        ///     is suspended.
        /// </summary>
        [OriginalName("NETWORK_IO_SUSPENDED")]
        NetworkIoSuspended = -331,

        /// <summary>
        ///     There are no supported proxies in the provided list.
        /// </summary>
        [OriginalName("NO_SUPPORTED_PROXIES")]
        NoSupportedProxies = -336,

        /// <summary>
        ///     There is a problem on the HTTP/2 framing level.
        /// </summary>
        [OriginalName("HTTP2_PROTOCOL_ERROR")]
        Http2ProtocolError = -337,

        /// <summary>
        ///     Invalid host auth credentials.
        /// </summary>
        [OriginalName("INVALID_AUTH_CREDENTIALS")]
        InvalidAuthCredentials = -338,

        /// <summary>
        ///     The server uses an unsupported auth scheme.
        /// </summary>
        [OriginalName("UNSUPPORTED_AUTH_SCHEME")]
        UnsupportedAuthScheme = -339,

        /// <summary>
        /// This value sits between UnsupportedAuthScheme (-339) and MissingAuthCredentials (-341).
        /// It splits the authentication codes, so the span from -338 to -344 is not all
        /// authentication.
        /// </summary>
        [OriginalName("ENCODING_DETECTION_FAILED")]
        EncodingDetectionFailed = -340,

        /// <summary>
        ///     Attempting to authenticate without providing valid credentials. This error
        ///     is internal to the network stack and will not be exposed to consumers.
        /// </summary>
        [OriginalName("MISSING_AUTH_CREDENTIALS")]
        MissingAuthCredentials = -341,

        /// <summary>
        ///     An error occurred while communicating with the 3rd party security library.
        ///     This error is internal to the HTTP Authentication Code and will not be
        ///     exposed to consumers.
        /// </summary>
        [OriginalName("UNEXPECTED_SECURITY_LIBRARY_STATUS")]
        UnexpectedSecurityLibraryStatus = -342,

        /// <summary>
        ///     Cannot initialize the given authentication scheme based on the context.
        ///     For example: - Explicit credentials are specified but the scheme is disabled
        ///     in Chrome settings.
        ///      - The OS does not expose required information (e.g Running as a daemon on
        ///     POSIX platforms).
        ///      - Any other misconfigurations that would disable an authentication scheme.
        /// </summary>
        [OriginalName("MISCONFIGURED_AUTH_ENVIRONMENT")]
        MisconfiguredAuthEnvironment = -343,

        /// <summary>
        ///     An error occurred that was undocumented or unexpected according to the
        ///     third party library's documented results.
        ///     This error is internal to the HTTP Authentication Code and will not be
        ///     exposed to consumers.
        /// </summary>
        [OriginalName("UNDOCUMENTED_SECURITY_LIBRARY_STATUS")]
        UndocumentedSecurityLibraryStatus = -344,

        /// <summary>
        ///     The content length of the response body is too big to allow draining
        ///     of its body for connection re-use in the background.
        /// </summary>
        [OriginalName("RESPONSE_BODY_TOO_BIG_TO_DRAIN")]
        ResponseBodyTooBigToDrain = -345,

        /// <summary>
        /// This is the first of three duplicate-header codes, at -346, -349 and -350.
        /// IncompleteHttp2Headers (-347) and PacNotInDhcp (-348) sit between them, so the three do
        /// not form a range.
        /// </summary>
        [OriginalName("RESPONSE_HEADERS_MULTIPLE_CONTENT_LENGTH")]
        ResponseHeadersMultipleContentLength = -346,

        /// <summary>
        ///     The HTTP/2 response trailers were incomplete.
        /// </summary>
        [OriginalName("INCOMPLETE_HTTP2_HEADERS")]
        IncompleteHttp2Headers = -347,

        /// <summary>
        /// This sits between ResponseHeadersMultipleContentLength (-346) and
        /// ResponseHeadersMultipleContentDisposition (-349) by number, so a range over those header
        /// codes also picks up this value.
        /// </summary>
        [OriginalName("PAC_NOT_IN_DHCP")]
        PacNotInDhcp = -348,

        /// <summary>
        ///     Response headers contained multiple different Content-Disposition headers.
        /// </summary>
        [OriginalName("RESPONSE_HEADERS_MULTIPLE_CONTENT_DISPOSITION")]
        ResponseHeadersMultipleContentDisposition = -349,

        /// <summary>
        ///     Response headers contained multiple different Location headers.
        /// </summary>
        [OriginalName("RESPONSE_HEADERS_MULTIPLE_LOCATION")]
        ResponseHeadersMultipleLocation = -350,

        /// <summary>
        ///     HTTP/2 server refused to process a request with REFUSED_STREAM error code.
        ///     This error code guarantees that the request was not processed by the
        ///     server, which is why we allow to retry non-idempotent methods only upon
        ///     receiving it.
        /// </summary>
        [OriginalName("HTTP2_SERVER_REFUSED_STREAM")]
        Http2ServerRefusedStream = -351,

        /// <summary>
        ///     HTTP/2 server didn't respond to a PING frame.
        /// </summary>
        [OriginalName("HTTP2_PING_FAILED")]
        Http2PingFailed = -352,

        /// <summary>
        ///     The response body was shorter than the Content-Length header indicated.
        /// </summary>
        [OriginalName("CONTENT_LENGTH_MISMATCH")]
        ContentLengthMismatch = -354,

        /// <summary>
        ///     The response body ended on a chunk boundary, without a zero byte chunk,
        ///     signalling the end of the stream.
        /// </summary>
        [OriginalName("INCOMPLETE_CHUNKED_ENCODING")]
        IncompleteChunkedEncoding = -355,

        /// <summary>
        ///     There is a problem on the QUIC framing level.
        /// </summary>
        [OriginalName("QUIC_PROTOCOL_ERROR")]
        QuicProtocolError = -356,

        /// <summary>
        ///     The socket performed a graceful shutdown but failed to deliver a complete
        ///     HTTP response head. The client has no way of determining whether the server
        ///     processed the request or not, so it must not be retried even for idempotent
        ///     methods.
        /// </summary>
        [OriginalName("RESPONSE_HEADERS_TRUNCATED")]
        ResponseHeadersTruncated = -357,

        /// <summary>
        ///     QUIC handshake failures.
        /// </summary>
        [OriginalName("QUIC_HANDSHAKE_FAILED")]
        QuicHandshakeFailed = -358,

        /// <summary>
        ///     There is a problem with HTTP/2 transport security.
        /// </summary>
        [OriginalName("HTTP2_INADEQUATE_TRANSPORT_SECURITY")]
        Http2InadequateTransportSecurity = -360,

        /// <summary>
        ///     HTTP/2 peer received frame that exceeds either the
        ///     max flow control window or connection-level flow control buffer.
        /// </summary>
        [OriginalName("HTTP2_FLOW_CONTROL_ERROR")]
        Http2FlowControlError = -361,

        /// <summary>
        ///     HTTP/2 peer received frame that was larger than specified
        ///     SETTINGS_MAX_FRAME_SIZE value.
        /// </summary>
        [OriginalName("HTTP2_FRAME_SIZE_ERROR")]
        Http2FrameSizeError = -362,

        /// <summary>
        ///     An error occurred uncompressing headers from an HTTP/2 server.
        /// </summary>
        [OriginalName("HTTP2_COMPRESSION_ERROR")]
        Http2CompressionError = -363,

        /// <summary>
        ///     A proxy did not process a request because there was no proxy connection;
        ///     the client should retry the request using the connection to the proxy
        ///     endpoint.
        /// </summary>
        [OriginalName("PROXY_AUTH_REQUESTED_WITH_NO_CONNECTION")]
        ProxyAuthRequestedWithNoConnection = -364,

        /// <summary>
        ///     The HTTP/2 server requested a HTTP/1.1 retry, as per section 9.1.2:
        ///     https://httpwg.org/specs/rfc7540.html#HTTP_1_1_REQUIRED
        ///     The client should retry the request using a HTTP/1.x connection.
        /// </summary>
        [OriginalName("HTTP_1_1_REQUIRED")]
        Http11Required = -365,

        /// <summary>
        ///     The proxy requested HTTP/1.1 retry, as per section 9.1.2:
        ///     https://httpwg.org/specs/rfc7540.html#HTTP_1_1_REQUIRED
        ///     The client should retry the request using a HTTP/1.x connection to the proxy.
        /// </summary>
        [OriginalName("PROXY_HTTP_1_1_REQUIRED")]
        ProxyHttp11Required = -366,

        /// <summary>
        ///     A proxy script did not return with a response within the time limit or
        ///     returned empty response.
        /// </summary>
        [OriginalName("PAC_SCRIPT_TERMINATED")]
        PacScriptTerminated = -367,

        /// <summary>
        /// This is distinct from InvalidResponse (-320). A check for an invalid response must test
        /// both -320 and -370.
        /// </summary>
        [OriginalName("INVALID_HTTP_RESPONSE")]
        InvalidHttpResponse = -370,

        /// <summary>
        ///     The content-encoding of a network response cannot be determined.
        /// </summary>
        [OriginalName("CONTENT_DECODING_INIT_FAILED")]
        ContentDecodingInitFailed = -371,

        /// <summary>
        ///     The HTTP/2 server sent a RST_STREAM frame with a NO_ERROR value for its error_code field.
        ///     https://httpwg.org/specs/rfc7540.html#rfc.section.7
        /// </summary>
        [OriginalName("HTTP2_RST_STREAM_NO_ERROR_RECEIVED")]
        Http2RstStreamNoErrorReceived = -372,

        /// <summary>
        ///     Returned when a URLRequest (or one of its underlying attempts) has retried
        ///     too many times via (|URLRequest::Delegate::OnShouldRetry()| or situations
        ///     implying automatic retry).
        /// </summary>
        [OriginalName("TOO_MANY_RETRIES")]
        TooManyRetries = -375,

        /// <summary>
        /// This value and Http2RstStreamNoErrorReceived (-372) both concern HTTP/2 streams but are
        /// not adjacent. No members have -373, -374, -377 or -378.
        /// </summary>
        [OriginalName("HTTP2_STREAM_CLOSED")]
        Http2StreamClosed = -376,

        /// <summary>
        /// This follows Http2StreamClosed (-376) with a step of three and directly precedes the
        /// QUIC values at -380 and -381.
        /// </summary>
        [OriginalName("HTTP_RESPONSE_CODE_FAILURE")]
        HttpResponseCodeFailure = -379,

        /// <summary>
        ///      QUIC certificate root not recognized.
        /// </summary>
        [OriginalName("QUIC_CERT_ROOT_NOT_KNOWN")]
        QuicCertRootNotKnown = -380,

        /// <summary>
        ///      QUIC GOAWAY frame received
        /// </summary>
        [OriginalName("QUIC_GOAWAY_REQUEST_CAN_BE_RETRIED")]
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
        [OriginalName("TOO_MANY_ACCEPT_CH_RESTARTS")]
        TooManyAcceptChRestarts = -382,

        /// <summary>
        ///      The IPAddressSpace of the launching initiator of a subresource fetch mismatched with
        ///      earlier fetched cached resources
        /// </summary>
        [OriginalName("INCONSISTENT_IP_ADDRESS_SPACE")]
        InconsistentIpAddressSpace = -383,

        /// <summary>
        ///      A cached resource and its siblings have the same IPAddressSpace, but the current request
        ///      policy was violated based on local network access checks
        /// </summary>
        [OriginalName("CACHED_IP_ADDRESS_SPACE_BLOCKED_BY_LOCAL_NETWORK_ACCESS_POLICY")]
        CachedIpAddressSpaceBlockedByLocalNetworkAccessPolicy = -384,

        /// <summary>
        ///      Access to local network blocked by local network access checks
        ///      https://wicg.github.io/local-network-access/
        /// </summary>
        [OriginalName("BLOCKED_BY_LOCAL_NETWORK_ACCESS_CHECKS")]
        BlockedByLocalNetworkAccessChecks = -385,

        /// <summary>
        ///      Zstd max window size exceeded
        /// </summary>
        [OriginalName("ZSTD_WINDOW_SIZE_TOO_BIG")]
        ZstdWindowSizeTooBig = -386,

        /// <summary>
        ///      Attempt loading zstd dictionary failed.
        /// </summary>
        [OriginalName("DICTIONARY_LOAD_FAILED")]
        DictionaryLoadFailed = -387,

        /// <summary>
        ///      Unexpected content dictionary header
        /// </summary>
        [OriginalName("UNEXPECTED_CONTENT_DICTIONARY_HEADER")]
        UnexpectedContentDictionaryHeader = -388,

        /// <summary>
        ///      The cache does not have the requested entry.
        /// </summary>
        [OriginalName("CACHE_MISS")]
        CacheMiss = -400,

        /// <summary>
        ///      Unable to read from the disk cache.
        /// </summary>
        [OriginalName("CACHE_READ_FAILURE")]
        CacheReadFailure = -401,

        /// <summary>
        ///      Unable to write to the disk cache.
        /// </summary>
        [OriginalName("CACHE_WRITE_FAILURE")]
        CacheWriteFailure = -402,

        /// <summary>
        ///      The operation is not supported for this entry.
        /// </summary>
        [OriginalName("CACHE_OPERATION_NOT_SUPPORTED")]
        CacheOperationNotSupported = -403,

        /// <summary>
        ///      The disk cache is unable to open this entry.
        /// </summary>
        [OriginalName("CACHE_OPEN_FAILURE")]
        CacheOpenFailure = -404,

        /// <summary>
        ///      The disk cache is unable to create this entry.
        /// </summary>
        [OriginalName("CACHE_CREATE_FAILURE")]
        CacheCreateFailure = -405,

        /// <summary>
        ///      Multiple transactions are racing to create disk cache entries. This is an internal error
        ///      returned from the HttpCache to the HttpCacheTransaction that should always be retried.
        /// </summary>
        [OriginalName("CACHE_RACE")]
        CacheRace = -406,

        /// <summary>
        ///      The cache was unable to read a checksum record at the former position of the
        ///      headers.
        /// </summary>
        [OriginalName("CACHE_CHECKSUM_READ_FAILURE")]
        CacheChecksumReadFailure = -407,

        /// <summary>
        ///      The cache found an entry with an invalid checksum.
        /// </summary>
        [OriginalName("CACHE_CHECKSUM_MISMATCH")]
        CacheChecksumMismatch = -408,

        /// <summary>
        ///      The cache lock timed out.
        /// </summary>
        [OriginalName("CACHE_LOCK_TIMEOUT")]
        CacheLockTimeout = -409,

        /// <summary>
        ///      The cache auth data could not be read.
        /// </summary>
        [OriginalName("CACHE_AUTH_FAILURE_AFTER_READ")]
        CacheAuthFailureAfterRead = -410,

        /// <summary>
        ///      An entry in the cache was invalid and must be deleted.
        /// </summary>
        [OriginalName("CACHE_ENTRY_NOT_SUITABLE")]
        CacheEntryNotSuitable = -411,

        /// <summary>
        ///      An entry in the cache was not doomed properly.
        /// </summary>
        [OriginalName("CACHE_DOOM_FAILURE")]
        CacheDoomFailure = -412,

        /// <summary>
        ///      The cache is unable to open or create this entry. A sparse entry may or may not exist.
        /// </summary>
        [OriginalName("CACHE_OPEN_OR_CREATE_FAILURE")]
        CacheOpenOrCreateFailure = -413,

        /// <summary>
        ///      The server's response was insecure (e.g. there was a cert error).
        /// </summary>
        [OriginalName("INSECURE_RESPONSE")]
        InsecureResponse = -501,

        /// <summary>
        /// This is separate from SslClientAuthCertNoPrivateKey (-135). A check for a certificate
        /// without a private key must test both values.
        /// </summary>
        [OriginalName("NO_PRIVATE_KEY_FOR_CERT")]
        NoPrivateKeyForCert = -502,

        /// <summary>
        ///   An error adding to the OS certificate database (e.g. after AIA download).
        /// </summary>
        [OriginalName("ADD_USER_CERT_FAILED")]
        AddUserCertFailed = -503,

        /// <summary>
        /// This value and InvalidWebBundle (-505) are adjacent and sit between the
        /// certificate-database value AddUserCertFailed (-503) and the Trust Token values at -506
        /// and -507.
        /// </summary>
        [OriginalName("INVALID_SIGNED_EXCHANGE")]
        InvalidSignedExchange = -504,

        /// <summary>
        ///      The web bundle is malformed.
        /// </summary>
        [OriginalName("INVALID_WEB_BUNDLE")]
        InvalidWebBundle = -505,

        /// <summary>
        ///      An error occurred while getting Trust Token tokens from a Trust Token issuer.
        /// </summary>
        [OriginalName("TRUST_TOKEN_OPERATION_FAILED")]
        TrustTokenOperationFailed = -506,

        /// <summary>
        ///      A Trust Tokens protocol operation involving a Trust Tokens
        ///      issuer finished successfully, but no HTTP request was sent because a
        ///      valid cached token was already present.
        /// </summary>
        [OriginalName("TRUST_TOKEN_OPERATION_SUCCESS_WITHOUT_SENDING_REQUEST")]
        TrustTokenOperationSuccessWithoutSendingRequest = -507,

        /// <summary>
        /// No member has -700, so the -700 block starts here. This value is separate from
        /// Pkcs12ImportInvalidMac (-707), which may also accompany a wrong password, so a password
        /// check must consider both values.
        /// </summary>
        [OriginalName("PKCS12_IMPORT_BAD_PASSWORD")]
        Pkcs12ImportBadPassword = -701,

        /// <summary>
        ///      Other PKCS12 import failures.
        /// </summary>
        [OriginalName("PKCS12_IMPORT_FAILED")]
        Pkcs12ImportFailed = -702,

        /// <summary>
        ///      Trying to import a CA cert without the CA bit set.
        /// </summary>
        [OriginalName("IMPORT_CA_CERT_NOT_CA")]
        ImportCaCertNotCa = -703,

        /// <summary>
        ///      Certificate already exists in this location. Some certificate import
        ///      providers return an error in this case even though the goal (let the
        ///      requested certificate be present in the requested location) has already
        ///      been reached.
        /// </summary>
        [OriginalName("IMPORT_CERT_ALREADY_EXISTS")]
        ImportCertAlreadyExists = -704,

        /// <summary>
        /// This is distinct from ImportCaCertNotCa (-703). Both concern CA import, but only -703
        /// names the missing CA bit, so a caller that reports why the import failed must keep them
        /// apart.
        /// </summary>
        [OriginalName("IMPORT_CA_CERT_FAILED")]
        ImportCaCertFailed = -705,

        /// <summary>
        ///      Importing a server certificate could have failed because either it is not
        ///      signed by a trusted CA or there already exists one in the storage.
        /// </summary>
        [OriginalName("IMPORT_SERVER_CERT_FAILED")]
        ImportServerCertFailed = -706,

        /// <summary>
        ///      There is something wrong with the PKCS #12 message authentication code,
        ///      including that this may indicate an incorrect PKCS #12 file password.
        /// </summary>
        [OriginalName("PKCS12_IMPORT_INVALID_MAC")]
        Pkcs12ImportInvalidMac = -707,

        /// <summary>
        ///      PKCS #12 file is not properly encoded. This is an internal error in that
        ///      Chrome should never produce such an encoding.
        /// </summary>
        [OriginalName("PKCS12_IMPORT_INVALID_FILE")]
        Pkcs12ImportInvalidFile = -708,

        /// <summary>
        ///      PKCS #12 file is for an unsupported version of PKCS #12.
        /// </summary>
        [OriginalName("PKCS12_IMPORT_UNSUPPORTED")]
        Pkcs12ImportUnsupported = -709,

        /// <summary>
        ///      Key generation failed due to platform constraints.
        /// </summary>
        [OriginalName("KEY_GENERATION_FAILED")]
        KeyGenerationFailed = -710,

        /// <summary>
        ///      Key export failed.
        /// </summary>
        [OriginalName("PRIVATE_KEY_EXPORT_FAILED")]
        PrivateKeyExportFailed = -712,

        /// <summary>
        ///      Self-signed certificate generation failed.
        /// </summary>
        [OriginalName("SELF_SIGNED_CERT_GENERATION_FAILED")]
        SelfSignedCertGenerationFailed = -713,

        /// <summary>
        /// This value is in the -700 block, not the -200 certificate range, so certificate-range
        /// checks do not match it. No member has -715, so the next value is CertVerifierChanged at
        /// -716.
        /// </summary>
        [OriginalName("CERT_DATABASE_CHANGED")]
        CertDatabaseChanged = -714,

        /// <summary>
        /// This is the highest-magnitude value in the -700 block. The DNS block begins at -800.
        /// </summary>
        [OriginalName("CERT_VERIFIER_CHANGED")]
        CertVerifierChanged = -716,

        /// <summary>
        ///      DNS error codes.
        ///      DNS resolver received a malformed response.
        /// </summary>
        [OriginalName("DNS_MALFORMED_RESPONSE")]
        DnsMalformedResponse = -800,

        /// <summary>
        ///      DNS server requires TCP
        /// </summary>
        [OriginalName("DNS_SERVER_REQUIRES_TCP")]
        DnsServerRequiresTcp = -801,

        /// <summary>
        /// This is separate from TimedOut (-7) and ConnectionTimedOut (-118). A general timeout
        /// check must list all three. No member has -802, so this follows DnsServerRequiresTcp
        /// (-801) with a step of two.
        /// </summary>
        [OriginalName("DNS_TIMED_OUT")]
        DnsTimedOut = -803,

        /// <summary>
        /// This is separate from the HTTP cache's CacheMiss (-400). A cache-miss test on -400 does
        /// not match a DNS cache miss.
        /// </summary>
        [OriginalName("DNS_CACHE_MISS")]
        DnsCacheMiss = -804,

        /// <summary>
        ///      Suffix search list rules prevent resolution of the given host name.
        /// </summary>
        [OriginalName("DNS_SEARCH_EMPTY")]
        DnsSearchEmpty = -805,

        /// <summary>
        ///      Failed to sort addresses according to RFC3484.
        /// </summary>
        [OriginalName("DNS_SORT_ERROR")]
        DnsSortError = -806,

        /// <summary>
        ///      Failed to resolve DoH server hostnames using alternative, non-built-in
        ///      name resolution methods.
        /// </summary>
        [OriginalName("DNS_SECURE_RESOLVER_HOSTNAME_RESOLUTION_FAILED")]
        DnsSecureResolverHostnameResolutionFailed = -808,

        /// <summary>
        /// No member has -807, so the values go -806, -808, -809. This member directly follows
        /// DnsSecureResolverHostnameResolutionFailed.
        /// </summary>
        [OriginalName("DNS_NAME_HTTPS_ONLY")]
        DnsNameHttpsOnly = -809,

        /// <summary>
        /// This is the only DNS value that names cancellation. The general Aborted (-3) is a
        /// different number.
        /// </summary>
        [OriginalName("DNS_REQUEST_CANCELLED")]
        DnsRequestCancelled = -810,

        /// <summary>
        /// No members have -812 or -813, so the next value is DnsSecureProbeRecordInvalid at -814.
        /// </summary>
        [OriginalName("DNS_NO_MATCHING_SUPPORTED_ALPN")]
        DnsNoMatchingSupportedAlpn = -811,

        /// <summary>
        /// This follows DnsNoMatchingSupportedAlpn (-811) with a step of three. The values from
        /// here to -820 are consecutive.
        /// </summary>
        [OriginalName("DNS_SECURE_PROBE_RECORD_INVALID")]
        DnsSecureProbeRecordInvalid = -814,

        /// <summary>
        /// This is in the consecutive run from -814 to -820. Inserting a value inside that run is
        /// impossible without renumbering, and renumbering changes the meaning of messages already
        /// exchanged.
        /// </summary>
        [OriginalName("DNS_CACHE_INVALIDATION_IN_PROGRESS")]
        DnsCacheInvalidationInProgress = -815,

        /// <summary>
        /// This is the first of five consecutive values from -816 to -820 that close the DNS block.
        /// A range test from -816 down to -820 covers exactly these five.
        /// </summary>
        [OriginalName("DNS_FORMAT_ERROR")]
        DnsFormatError = -816,

        /// <summary>
        /// This is the second value in the -816 to -820 run.
        /// </summary>
        [OriginalName("DNS_SERVER_FAILURE")]
        DnsServerFailure = -817,

        /// <summary>
        /// This is separate from the general NotImplemented (-11) and ReadIfReadyNotImplemented
        /// (-174). A check for "not implemented" must test all three.
        /// </summary>
        [OriginalName("DNS_NOT_IMPLEMENTED")]
        DnsNotImplemented = -818,

        /// <summary>
        /// This is the fourth value in the -816 to -820 run.
        /// </summary>
        [OriginalName("DNS_REFUSED")]
        DnsRefused = -819,

        /// <summary>
        /// This is the last DNS value, so the -800 block ends at -820. Blob values start at -900,
        /// and a DNS range test from -800 down to -820 includes this member.
        /// </summary>
        [OriginalName("DNS_OTHER_FAILURE")]
        DnsOtherFailure = -820,

        /// <summary>
        ///      Failed constructing a blob.
        /// </summary>
        [OriginalName("BLOB_INVALID_CONSTRUCTION_ARGUMENTS")]
        BlobInvalidConstructionArguments = -900,

        /// <summary>
        ///      blob_reader_impl.cc ran out of memory reading a blob.
        /// </summary>
        [OriginalName("BLOB_OUT_OF_MEMORY")]
        BlobOutOfMemory = -901,

        /// <summary>
        ///      blob_reader_impl.cc could not write the blob to a file.
        /// </summary>
        [OriginalName("BLOB_FILE_WRITE_FAILED")]
        BlobFileWriteFailed = -902,

        /// <summary>
        ///      Our consumer has disappeared while we were trying to process their blob.
        /// </summary>
        [OriginalName("BLOB_SOURCE_DIED_IN_TRANSIT")]
        BlobSourceDiedInTransit = -903,

        /// <summary>
        ///      The blob was deref'd while it was being built.
        /// </summary>
        [OriginalName("BLOB_DEREFERENCED_WHILE_BUILDING")]
        BlobDereferencedWhileBuilding = -904,

        /// <summary>
        ///      The blob we were building relied on a blob which was broken.
        /// </summary>
        [OriginalName("BLOB_REFERENCED_BLOB_BROKEN")]
        BlobReferencedBlobBroken = -905,

        /// <summary>
        ///      The Blob we were building relied on a file with inconsistent metadata.
        /// </summary>
        [OriginalName("BLOB_REFERENCED_FILE_UNAVAILABLE")]
        BlobReferencedFileUnavailable = -906,
    }
}
