/*
 * Converts network error codes between the public NetError enum and the NetError enum of the
 * internal Rpc namespace, in both directions, through two extension methods. Each direction is one
 * switch that pairs every listed member with the member of the same name in the other enum, so
 * ToRpc followed by ToPublic gives back the starting value for every listed member, and the
 * reverse trip does too. Neither conversion method reads or writes a field, so each result depends
 * only on its argument. A value with no matching case is not mapped to a fallback such as Unknown;
 * it raises InvalidOperationException. Whenever either enum gains a member, both switches need a
 * new case, or converting that member throws at run time.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using DotNetBrowser.Net.Internal.Rpc;

namespace DotNetBrowser.Net
{
    [SuppressMessage("ReSharper", "CheckNamespace")]
    [SuppressMessage("ReSharper", "EnumUnderlyingTypeIsInt")]
    [SuppressMessage("ReSharper", "SwitchStatementMissingSomeCases")]
    internal static class NetErrorExtensions
    {
        private static bool enumMappingsValidated;

        /// <summary>
        /// Maps a public error code to the same-named member of the Rpc enum and is called as an
        /// extension, for example error.ToRpc(). NetError is an enum and so a value type, so the
        /// argument can never be null; a nullable NetError? has to be unwrapped before this can be
        /// called on it. The body reads no field, so concurrent calls cannot affect one another's
        /// result.
        /// </summary>
        internal static DotNetBrowser.Net.Internal.Rpc.NetError ToRpc(this NetError value)
        {
            // The match goes by member name, not by numeric value: no cast between the two enums
            // is done, so the result is the same-named member whatever numbers the two enums
            // assign. The order of the case labels has no effect on which branch runs. Each label
            // must be a distinct constant, so if the public enum ever held two members with the
            // same number, listing both here would fail to compile. Inside namespace
            // DotNetBrowser.Net, the bare name NetError resolves to the public enum before the
            // using directive's Rpc type is considered, so the Rpc members are written with their
            // full namespace to reach that enum.
            switch (value)
            {
                // Blob-family codes. BlobOutOfMemory is a member of its own and maps to its Rpc
                // namesake, not to the general OutOfMemory near the end. When editing
                // near-duplicate names like these, a slip from one to the other still compiles and
                // quietly reports the wrong code, so check each label against its return.
                case NetError.BlobReferencedFileUnavailable: return DotNetBrowser.Net.Internal.Rpc.NetError.BlobReferencedFileUnavailable;
                case NetError.BlobReferencedBlobBroken: return DotNetBrowser.Net.Internal.Rpc.NetError.BlobReferencedBlobBroken;
                case NetError.BlobDereferencedWhileBuilding: return DotNetBrowser.Net.Internal.Rpc.NetError.BlobDereferencedWhileBuilding;
                case NetError.BlobSourceDiedInTransit: return DotNetBrowser.Net.Internal.Rpc.NetError.BlobSourceDiedInTransit;
                case NetError.BlobFileWriteFailed: return DotNetBrowser.Net.Internal.Rpc.NetError.BlobFileWriteFailed;
                case NetError.BlobOutOfMemory: return DotNetBrowser.Net.Internal.Rpc.NetError.BlobOutOfMemory;
                case NetError.BlobInvalidConstructionArguments: return DotNetBrowser.Net.Internal.Rpc.NetError.BlobInvalidConstructionArguments;
                // DNS-family codes. DnsCacheMiss and DnsTimedOut stay distinct from CacheMiss,
                // TimedOut and ConnectionTimedOut lower in the switch; each of these five members
                // pairs only with its own exact name on the other side.
                case NetError.DnsOtherFailure: return DotNetBrowser.Net.Internal.Rpc.NetError.DnsOtherFailure;
                case NetError.DnsRefused: return DotNetBrowser.Net.Internal.Rpc.NetError.DnsRefused;
                case NetError.DnsNotImplemented: return DotNetBrowser.Net.Internal.Rpc.NetError.DnsNotImplemented;
                case NetError.DnsServerFailure: return DotNetBrowser.Net.Internal.Rpc.NetError.DnsServerFailure;
                case NetError.DnsFormatError: return DotNetBrowser.Net.Internal.Rpc.NetError.DnsFormatError;
                case NetError.DnsCacheInvalidationInProgress: return DotNetBrowser.Net.Internal.Rpc.NetError.DnsCacheInvalidationInProgress;
                case NetError.DnsSecureProbeRecordInvalid: return DotNetBrowser.Net.Internal.Rpc.NetError.DnsSecureProbeRecordInvalid;
                case NetError.DnsNoMatchingSupportedAlpn: return DotNetBrowser.Net.Internal.Rpc.NetError.DnsNoMatchingSupportedAlpn;
                case NetError.DnsRequestCancelled: return DotNetBrowser.Net.Internal.Rpc.NetError.DnsRequestCancelled;
                case NetError.DnsNameHttpsOnly: return DotNetBrowser.Net.Internal.Rpc.NetError.DnsNameHttpsOnly;
                case NetError.DnsSecureResolverHostnameResolutionFailed: return DotNetBrowser.Net.Internal.Rpc.NetError.DnsSecureResolverHostnameResolutionFailed;
                case NetError.DnsSortError: return DotNetBrowser.Net.Internal.Rpc.NetError.DnsSortError;
                case NetError.DnsSearchEmpty: return DotNetBrowser.Net.Internal.Rpc.NetError.DnsSearchEmpty;
                case NetError.DnsCacheMiss: return DotNetBrowser.Net.Internal.Rpc.NetError.DnsCacheMiss;
                case NetError.DnsTimedOut: return DotNetBrowser.Net.Internal.Rpc.NetError.DnsTimedOut;
                case NetError.DnsServerRequiresTcp: return DotNetBrowser.Net.Internal.Rpc.NetError.DnsServerRequiresTcp;
                case NetError.DnsMalformedResponse: return DotNetBrowser.Net.Internal.Rpc.NetError.DnsMalformedResponse;
                // Certificate database, key and import codes. ImportCaCertFailed and
                // ImportCaCertNotCa, like Pkcs12ImportFailed and Pkcs12ImportBadPassword, differ
                // only in their endings, so any addition to this run should be checked name
                // against name in both switches.
                case NetError.CertVerifierChanged: return DotNetBrowser.Net.Internal.Rpc.NetError.CertVerifierChanged;
                case NetError.CertDatabaseChanged: return DotNetBrowser.Net.Internal.Rpc.NetError.CertDatabaseChanged;
                case NetError.SelfSignedCertGenerationFailed: return DotNetBrowser.Net.Internal.Rpc.NetError.SelfSignedCertGenerationFailed;
                case NetError.PrivateKeyExportFailed: return DotNetBrowser.Net.Internal.Rpc.NetError.PrivateKeyExportFailed;
                case NetError.KeyGenerationFailed: return DotNetBrowser.Net.Internal.Rpc.NetError.KeyGenerationFailed;
                case NetError.Pkcs12ImportUnsupported: return DotNetBrowser.Net.Internal.Rpc.NetError.Pkcs12ImportUnsupported;
                case NetError.Pkcs12ImportInvalidFile: return DotNetBrowser.Net.Internal.Rpc.NetError.Pkcs12ImportInvalidFile;
                case NetError.Pkcs12ImportInvalidMac: return DotNetBrowser.Net.Internal.Rpc.NetError.Pkcs12ImportInvalidMac;
                case NetError.ImportServerCertFailed: return DotNetBrowser.Net.Internal.Rpc.NetError.ImportServerCertFailed;
                case NetError.ImportCaCertFailed: return DotNetBrowser.Net.Internal.Rpc.NetError.ImportCaCertFailed;
                case NetError.ImportCertAlreadyExists: return DotNetBrowser.Net.Internal.Rpc.NetError.ImportCertAlreadyExists;
                case NetError.ImportCaCertNotCa: return DotNetBrowser.Net.Internal.Rpc.NetError.ImportCaCertNotCa;
                case NetError.Pkcs12ImportFailed: return DotNetBrowser.Net.Internal.Rpc.NetError.Pkcs12ImportFailed;
                case NetError.Pkcs12ImportBadPassword: return DotNetBrowser.Net.Internal.Rpc.NetError.Pkcs12ImportBadPassword;
                // TrustTokenOperationSuccessWithoutSendingRequest crosses like any failure code:
                // the switch gives success-sounding names no special handling and only copies the
                // member across.
                case NetError.TrustTokenOperationSuccessWithoutSendingRequest: return DotNetBrowser.Net.Internal.Rpc.NetError.TrustTokenOperationSuccessWithoutSendingRequest;
                case NetError.TrustTokenOperationFailed: return DotNetBrowser.Net.Internal.Rpc.NetError.TrustTokenOperationFailed;
                // Bundle and signed-exchange codes, then user-certificate codes. Each one has a
                // mirrored case in ToPublic, so InvalidWebBundle.ToRpc().ToPublic() yields
                // InvalidWebBundle again.
                case NetError.InvalidWebBundle: return DotNetBrowser.Net.Internal.Rpc.NetError.InvalidWebBundle;
                case NetError.InvalidSignedExchange: return DotNetBrowser.Net.Internal.Rpc.NetError.InvalidSignedExchange;
                case NetError.AddUserCertFailed: return DotNetBrowser.Net.Internal.Rpc.NetError.AddUserCertFailed;
                case NetError.NoPrivateKeyForCert: return DotNetBrowser.Net.Internal.Rpc.NetError.NoPrivateKeyForCert;
                case NetError.InsecureResponse: return DotNetBrowser.Net.Internal.Rpc.NetError.InsecureResponse;
                // Cache-family codes. CacheOpenOrCreateFailure, CacheCreateFailure and
                // CacheOpenFailure are three separate members, and none is folded into another. A
                // caller that compares against CacheOpenFailure will not match the combined member
                // after a round trip.
                case NetError.CacheOpenOrCreateFailure: return DotNetBrowser.Net.Internal.Rpc.NetError.CacheOpenOrCreateFailure;
                case NetError.CacheDoomFailure: return DotNetBrowser.Net.Internal.Rpc.NetError.CacheDoomFailure;
                case NetError.CacheEntryNotSuitable: return DotNetBrowser.Net.Internal.Rpc.NetError.CacheEntryNotSuitable;
                case NetError.CacheAuthFailureAfterRead: return DotNetBrowser.Net.Internal.Rpc.NetError.CacheAuthFailureAfterRead;
                case NetError.CacheLockTimeout: return DotNetBrowser.Net.Internal.Rpc.NetError.CacheLockTimeout;
                case NetError.CacheChecksumMismatch: return DotNetBrowser.Net.Internal.Rpc.NetError.CacheChecksumMismatch;
                case NetError.CacheChecksumReadFailure: return DotNetBrowser.Net.Internal.Rpc.NetError.CacheChecksumReadFailure;
                case NetError.CacheRace: return DotNetBrowser.Net.Internal.Rpc.NetError.CacheRace;
                case NetError.CacheCreateFailure: return DotNetBrowser.Net.Internal.Rpc.NetError.CacheCreateFailure;
                case NetError.CacheOpenFailure: return DotNetBrowser.Net.Internal.Rpc.NetError.CacheOpenFailure;
                case NetError.CacheOperationNotSupported: return DotNetBrowser.Net.Internal.Rpc.NetError.CacheOperationNotSupported;
                case NetError.CacheWriteFailure: return DotNetBrowser.Net.Internal.Rpc.NetError.CacheWriteFailure;
                case NetError.CacheReadFailure: return DotNetBrowser.Net.Internal.Rpc.NetError.CacheReadFailure;
                case NetError.CacheMiss: return DotNetBrowser.Net.Internal.Rpc.NetError.CacheMiss;
                // Dictionary and Zstd codes. The conversion returns only a bare enum value, so no
                // detail beyond the member itself is carried across here.
                case NetError.UnexpectedContentDictionaryHeader: return DotNetBrowser.Net.Internal.Rpc.NetError.UnexpectedContentDictionaryHeader;
                case NetError.DictionaryLoadFailed: return DotNetBrowser.Net.Internal.Rpc.NetError.DictionaryLoadFailed;
                case NetError.ZstdWindowSizeTooBig: return DotNetBrowser.Net.Internal.Rpc.NetError.ZstdWindowSizeTooBig;
                // Local network access codes. The Rpc enum must declare a member with exactly the
                // name used in each return expression. A missing Rpc member is a compile error
                // here, whereas a member missing from the case list only shows up as a run-time
                // exception.
                case NetError.BlockedByLocalNetworkAccessChecks: return DotNetBrowser.Net.Internal.Rpc.NetError.BlockedByLocalNetworkAccessChecks;
                case NetError.CachedIpAddressSpaceBlockedByLocalNetworkAccessPolicy: return DotNetBrowser.Net.Internal.Rpc.NetError.CachedIpAddressSpaceBlockedByLocalNetworkAccessPolicy;
                case NetError.InconsistentIpAddressSpace: return DotNetBrowser.Net.Internal.Rpc.NetError.InconsistentIpAddressSpace;
                case NetError.TooManyAcceptChRestarts: return DotNetBrowser.Net.Internal.Rpc.NetError.TooManyAcceptChRestarts;
                // QUIC, HTTP and HTTP/2 transport codes. ProxyHttp11Required and Http11Required
                // are independent members, as are ProxyAuthRequestedWithNoConnection and
                // ProxyAuthRequested further down; the switch never derives one from another.
                case NetError.QuicGoawayRequestCanBeRetried: return DotNetBrowser.Net.Internal.Rpc.NetError.QuicGoawayRequestCanBeRetried;
                case NetError.QuicCertRootNotKnown: return DotNetBrowser.Net.Internal.Rpc.NetError.QuicCertRootNotKnown;
                case NetError.HttpResponseCodeFailure: return DotNetBrowser.Net.Internal.Rpc.NetError.HttpResponseCodeFailure;
                case NetError.Http2StreamClosed: return DotNetBrowser.Net.Internal.Rpc.NetError.Http2StreamClosed;
                case NetError.TooManyRetries: return DotNetBrowser.Net.Internal.Rpc.NetError.TooManyRetries;
                case NetError.Http2RstStreamNoErrorReceived: return DotNetBrowser.Net.Internal.Rpc.NetError.Http2RstStreamNoErrorReceived;
                case NetError.ContentDecodingInitFailed: return DotNetBrowser.Net.Internal.Rpc.NetError.ContentDecodingInitFailed;
                case NetError.InvalidHttpResponse: return DotNetBrowser.Net.Internal.Rpc.NetError.InvalidHttpResponse;
                case NetError.PacScriptTerminated: return DotNetBrowser.Net.Internal.Rpc.NetError.PacScriptTerminated;
                case NetError.ProxyHttp11Required: return DotNetBrowser.Net.Internal.Rpc.NetError.ProxyHttp11Required;
                case NetError.Http11Required: return DotNetBrowser.Net.Internal.Rpc.NetError.Http11Required;
                case NetError.ProxyAuthRequestedWithNoConnection: return DotNetBrowser.Net.Internal.Rpc.NetError.ProxyAuthRequestedWithNoConnection;
                case NetError.Http2CompressionError: return DotNetBrowser.Net.Internal.Rpc.NetError.Http2CompressionError;
                case NetError.Http2FrameSizeError: return DotNetBrowser.Net.Internal.Rpc.NetError.Http2FrameSizeError;
                case NetError.Http2FlowControlError: return DotNetBrowser.Net.Internal.Rpc.NetError.Http2FlowControlError;
                case NetError.Http2InadequateTransportSecurity: return DotNetBrowser.Net.Internal.Rpc.NetError.Http2InadequateTransportSecurity;
                case NetError.QuicHandshakeFailed: return DotNetBrowser.Net.Internal.Rpc.NetError.QuicHandshakeFailed;
                case NetError.ResponseHeadersTruncated: return DotNetBrowser.Net.Internal.Rpc.NetError.ResponseHeadersTruncated;
                case NetError.QuicProtocolError: return DotNetBrowser.Net.Internal.Rpc.NetError.QuicProtocolError;
                // Body framing codes. IncompleteChunkedEncoding here and InvalidChunkedEncoding
                // later are kept apart, as are ContentLengthMismatch and
                // ResponseHeadersMultipleContentLength.
                case NetError.IncompleteChunkedEncoding: return DotNetBrowser.Net.Internal.Rpc.NetError.IncompleteChunkedEncoding;
                case NetError.ContentLengthMismatch: return DotNetBrowser.Net.Internal.Rpc.NetError.ContentLengthMismatch;
                case NetError.Http2PingFailed: return DotNetBrowser.Net.Internal.Rpc.NetError.Http2PingFailed;
                case NetError.Http2ServerRefusedStream: return DotNetBrowser.Net.Internal.Rpc.NetError.Http2ServerRefusedStream;
                case NetError.ResponseHeadersMultipleLocation: return DotNetBrowser.Net.Internal.Rpc.NetError.ResponseHeadersMultipleLocation;
                case NetError.ResponseHeadersMultipleContentDisposition: return DotNetBrowser.Net.Internal.Rpc.NetError.ResponseHeadersMultipleContentDisposition;
                case NetError.PacNotInDhcp: return DotNetBrowser.Net.Internal.Rpc.NetError.PacNotInDhcp;
                case NetError.IncompleteHttp2Headers: return DotNetBrowser.Net.Internal.Rpc.NetError.IncompleteHttp2Headers;
                case NetError.ResponseHeadersMultipleContentLength: return DotNetBrowser.Net.Internal.Rpc.NetError.ResponseHeadersMultipleContentLength;
                case NetError.ResponseBodyTooBigToDrain: return DotNetBrowser.Net.Internal.Rpc.NetError.ResponseBodyTooBigToDrain;
                // Authentication and security-library codes. UndocumentedSecurityLibraryStatus and
                // UnexpectedSecurityLibraryStatus sit apart, with MisconfiguredAuthEnvironment
                // between them. Position in the switch does not matter; only the name pairing
                // does.
                case NetError.UndocumentedSecurityLibraryStatus: return DotNetBrowser.Net.Internal.Rpc.NetError.UndocumentedSecurityLibraryStatus;
                case NetError.MisconfiguredAuthEnvironment: return DotNetBrowser.Net.Internal.Rpc.NetError.MisconfiguredAuthEnvironment;
                case NetError.UnexpectedSecurityLibraryStatus: return DotNetBrowser.Net.Internal.Rpc.NetError.UnexpectedSecurityLibraryStatus;
                case NetError.MissingAuthCredentials: return DotNetBrowser.Net.Internal.Rpc.NetError.MissingAuthCredentials;
                case NetError.EncodingDetectionFailed: return DotNetBrowser.Net.Internal.Rpc.NetError.EncodingDetectionFailed;
                case NetError.UnsupportedAuthScheme: return DotNetBrowser.Net.Internal.Rpc.NetError.UnsupportedAuthScheme;
                case NetError.InvalidAuthCredentials: return DotNetBrowser.Net.Internal.Rpc.NetError.InvalidAuthCredentials;
                case NetError.Http2ProtocolError: return DotNetBrowser.Net.Internal.Rpc.NetError.Http2ProtocolError;
                case NetError.NoSupportedProxies: return DotNetBrowser.Net.Internal.Rpc.NetError.NoSupportedProxies;
                case NetError.NetworkIoSuspended: return DotNetBrowser.Net.Internal.Rpc.NetError.NetworkIoSuspended;
                // ContentDecodingFailed here and ContentDecodingInitFailed earlier are separate
                // cases, just as InvalidResponse below and InvalidHttpResponse above are.
                case NetError.ContentDecodingFailed: return DotNetBrowser.Net.Internal.Rpc.NetError.ContentDecodingFailed;
                case NetError.MalformedIdentity: return DotNetBrowser.Net.Internal.Rpc.NetError.MalformedIdentity;
                case NetError.RequestRangeNotSatisfiable: return DotNetBrowser.Net.Internal.Rpc.NetError.RequestRangeNotSatisfiable;
                case NetError.PacScriptFailed: return DotNetBrowser.Net.Internal.Rpc.NetError.PacScriptFailed;
                case NetError.ResponseHeadersTooBig: return DotNetBrowser.Net.Internal.Rpc.NetError.ResponseHeadersTooBig;
                case NetError.EmptyResponse: return DotNetBrowser.Net.Internal.Rpc.NetError.EmptyResponse;
                case NetError.UnexpectedProxyAuth: return DotNetBrowser.Net.Internal.Rpc.NetError.UnexpectedProxyAuth;
                case NetError.MethodNotSupported: return DotNetBrowser.Net.Internal.Rpc.NetError.MethodNotSupported;
                case NetError.InvalidChunkedEncoding: return DotNetBrowser.Net.Internal.Rpc.NetError.InvalidChunkedEncoding;
                case NetError.InvalidResponse: return DotNetBrowser.Net.Internal.Rpc.NetError.InvalidResponse;
                // Port, redirect and URL codes. TooManyRedirects maps to its own namesake and has
                // nothing to do with TooManyRetries or TooManyAcceptChRestarts; each is a distinct
                // member with its own case.
                case NetError.UnsafePort: return DotNetBrowser.Net.Internal.Rpc.NetError.UnsafePort;
                case NetError.UnsafeRedirect: return DotNetBrowser.Net.Internal.Rpc.NetError.UnsafeRedirect;
                case NetError.TooManyRedirects: return DotNetBrowser.Net.Internal.Rpc.NetError.TooManyRedirects;
                case NetError.InvalidRedirect: return DotNetBrowser.Net.Internal.Rpc.NetError.InvalidRedirect;
                case NetError.UnknownUrlScheme: return DotNetBrowser.Net.Internal.Rpc.NetError.UnknownUrlScheme;
                case NetError.DisallowedUrlScheme: return DotNetBrowser.Net.Internal.Rpc.NetError.DisallowedUrlScheme;
                case NetError.InvalidUrl: return DotNetBrowser.Net.Internal.Rpc.NetError.InvalidUrl;
                // Certificate verification codes. CertEnd is mapped like any other member: nothing
                // in either switch compares codes by size or treats any member as the edge of a
                // range.
                case NetError.CertEnd: return DotNetBrowser.Net.Internal.Rpc.NetError.CertEnd;
                case NetError.CertSelfSignedLocalNetwork: return DotNetBrowser.Net.Internal.Rpc.NetError.CertSelfSignedLocalNetwork;
                case NetError.CertKnownInterceptionBlocked: return DotNetBrowser.Net.Internal.Rpc.NetError.CertKnownInterceptionBlocked;
                case NetError.CertTransparencyRequired: return DotNetBrowser.Net.Internal.Rpc.NetError.CertTransparencyRequired;
                case NetError.CertValidityTooLong: return DotNetBrowser.Net.Internal.Rpc.NetError.CertValidityTooLong;
                case NetError.CertNameConstraintViolation: return DotNetBrowser.Net.Internal.Rpc.NetError.CertNameConstraintViolation;
                case NetError.CertWeakKey: return DotNetBrowser.Net.Internal.Rpc.NetError.CertWeakKey;
                case NetError.CertNonUniqueName: return DotNetBrowser.Net.Internal.Rpc.NetError.CertNonUniqueName;
                case NetError.CertWeakSignatureAlgorithm: return DotNetBrowser.Net.Internal.Rpc.NetError.CertWeakSignatureAlgorithm;
                // CertInvalid is distinct from ProxyCertificateInvalid and
                // EchFallbackCertificateInvalid elsewhere in the list, so a caller checking for
                // CertInvalid after conversion matches only this member.
                case NetError.CertInvalid: return DotNetBrowser.Net.Internal.Rpc.NetError.CertInvalid;
                case NetError.CertRevoked: return DotNetBrowser.Net.Internal.Rpc.NetError.CertRevoked;
                case NetError.CertUnableToCheckRevocation: return DotNetBrowser.Net.Internal.Rpc.NetError.CertUnableToCheckRevocation;
                case NetError.CertNoRevocationMechanism: return DotNetBrowser.Net.Internal.Rpc.NetError.CertNoRevocationMechanism;
                case NetError.CertContainsErrors: return DotNetBrowser.Net.Internal.Rpc.NetError.CertContainsErrors;
                case NetError.CertAuthorityInvalid: return DotNetBrowser.Net.Internal.Rpc.NetError.CertAuthorityInvalid;
                case NetError.CertDateInvalid: return DotNetBrowser.Net.Internal.Rpc.NetError.CertDateInvalid;
                case NetError.CertCommonNameInvalid: return DotNetBrowser.Net.Internal.Rpc.NetError.CertCommonNameInvalid;
                // ProxyDelegateCanceledConnectResponse and ProxyDelegateCanceledConnectRequest
                // differ only in their last word, and each keeps that word across the conversion.
                case NetError.ProxyDelegateCanceledConnectResponse: return DotNetBrowser.Net.Internal.Rpc.NetError.ProxyDelegateCanceledConnectResponse;
                case NetError.ProxyDelegateCanceledConnectRequest: return DotNetBrowser.Net.Internal.Rpc.NetError.ProxyDelegateCanceledConnectRequest;
                case NetError.ProxyUnableToConnectToDestination: return DotNetBrowser.Net.Internal.Rpc.NetError.ProxyUnableToConnectToDestination;
                // ECH and TLS handshake codes. Tls13DowngradeDetected has digits inside the
                // identifier, which C# allows after the first character, and the same spelling is
                // used on the Rpc side.
                case NetError.EchFallbackCertificateInvalid: return DotNetBrowser.Net.Internal.Rpc.NetError.EchFallbackCertificateInvalid;
                case NetError.EchNotNegotiated: return DotNetBrowser.Net.Internal.Rpc.NetError.EchNotNegotiated;
                case NetError.InvalidEchConfigList: return DotNetBrowser.Net.Internal.Rpc.NetError.InvalidEchConfigList;
                case NetError.SslKeyUsageIncompatible: return DotNetBrowser.Net.Internal.Rpc.NetError.SslKeyUsageIncompatible;
                case NetError.Tls13DowngradeDetected: return DotNetBrowser.Net.Internal.Rpc.NetError.Tls13DowngradeDetected;
                case NetError.WrongVersionOnEarlyData: return DotNetBrowser.Net.Internal.Rpc.NetError.WrongVersionOnEarlyData;
                case NetError.EarlyDataRejected: return DotNetBrowser.Net.Internal.Rpc.NetError.EarlyDataRejected;
                case NetError.SslClientAuthNoCommonAlgorithms: return DotNetBrowser.Net.Internal.Rpc.NetError.SslClientAuthNoCommonAlgorithms;
                // Buffer, socket-read and WebSocket codes begin here. WsUpgrade,
                // WsThrottleQueueTooLarge and WsProtocolError are scattered through the list
                // rather than grouped, and each needs its own case in both directions.
                case NetError.NoBufferSpace: return DotNetBrowser.Net.Internal.Rpc.NetError.NoBufferSpace;
                case NetError.ReadIfReadyNotImplemented: return DotNetBrowser.Net.Internal.Rpc.NetError.ReadIfReadyNotImplemented;
                case NetError.WsUpgrade: return DotNetBrowser.Net.Internal.Rpc.NetError.WsUpgrade;
                case NetError.SslObsoleteCipher: return DotNetBrowser.Net.Internal.Rpc.NetError.SslObsoleteCipher;
                // The certificate transparency codes CtConsistencyProofParsingFailed,
                // CtSthIncomplete and CtSthParsingFailed are interleaved with unrelated members;
                // searching for the Ct prefix finds all three.
                case NetError.CtConsistencyProofParsingFailed: return DotNetBrowser.Net.Internal.Rpc.NetError.CtConsistencyProofParsingFailed;
                case NetError.UnableToReuseConnectionForProxyAuth: return DotNetBrowser.Net.Internal.Rpc.NetError.UnableToReuseConnectionForProxyAuth;
                case NetError.CtSthIncomplete: return DotNetBrowser.Net.Internal.Rpc.NetError.CtSthIncomplete;
                case NetError.CtSthParsingFailed: return DotNetBrowser.Net.Internal.Rpc.NetError.CtSthParsingFailed;
                case NetError.SslServerCertBadFormat: return DotNetBrowser.Net.Internal.Rpc.NetError.SslServerCertBadFormat;
                case NetError.IcannNameCollision: return DotNetBrowser.Net.Internal.Rpc.NetError.IcannNameCollision;
                case NetError.SslClientAuthCertBadFormat: return DotNetBrowser.Net.Internal.Rpc.NetError.SslClientAuthCertBadFormat;
                // Four socket buffer-size codes. The send and receive variants, and the
                // Unchangeable and SetError variants, make four separate members that must not be
                // crossed when editing.
                case NetError.SocketSendBufferSizeUnchangeable: return DotNetBrowser.Net.Internal.Rpc.NetError.SocketSendBufferSizeUnchangeable;
                case NetError.SocketReceiveBufferSizeUnchangeable: return DotNetBrowser.Net.Internal.Rpc.NetError.SocketReceiveBufferSizeUnchangeable;
                case NetError.SocketSetSendBufferSizeError: return DotNetBrowser.Net.Internal.Rpc.NetError.SocketSetSendBufferSizeError;
                case NetError.SocketSetReceiveBufferSizeError: return DotNetBrowser.Net.Internal.Rpc.NetError.SocketSetReceiveBufferSizeError;
                // SslUnrecognizedNameAlert, SslDecryptErrorAlert, SslBadRecordMacAlert and
                // SslDecompressionFailureAlert share the Alert suffix. Each appears once in this
                // switch; a duplicate label would not compile.
                case NetError.SslUnrecognizedNameAlert: return DotNetBrowser.Net.Internal.Rpc.NetError.SslUnrecognizedNameAlert;
                case NetError.SslServerCertChanged: return DotNetBrowser.Net.Internal.Rpc.NetError.SslServerCertChanged;
                case NetError.WsThrottleQueueTooLarge: return DotNetBrowser.Net.Internal.Rpc.NetError.WsThrottleQueueTooLarge;
                case NetError.SslDecryptErrorAlert: return DotNetBrowser.Net.Internal.Rpc.NetError.SslDecryptErrorAlert;
                case NetError.ClientAuthCertTypeUnsupported: return DotNetBrowser.Net.Internal.Rpc.NetError.ClientAuthCertTypeUnsupported;
                case NetError.SslPinnedKeyNotInCertChain: return DotNetBrowser.Net.Internal.Rpc.NetError.SslPinnedKeyNotInCertChain;
                // AddressInUse here, and AddressUnreachable and AddressInvalid further on, are
                // separate members with separate cases.
                case NetError.AddressInUse: return DotNetBrowser.Net.Internal.Rpc.NetError.AddressInUse;
                case NetError.WsProtocolError: return DotNetBrowser.Net.Internal.Rpc.NetError.WsProtocolError;
                case NetError.MsgTooBig: return DotNetBrowser.Net.Internal.Rpc.NetError.MsgTooBig;
                case NetError.SslClientAuthSignatureFailed: return DotNetBrowser.Net.Internal.Rpc.NetError.SslClientAuthSignatureFailed;
                case NetError.TemporarilyThrottled: return DotNetBrowser.Net.Internal.Rpc.NetError.TemporarilyThrottled;
                // NetworkAccessDenied here, and NetworkAccessRevoked and AccessDenied later, are
                // three separate codes with no merging between them.
                case NetError.NetworkAccessDenied: return DotNetBrowser.Net.Internal.Rpc.NetError.NetworkAccessDenied;
                // NameResolutionFailed is a different member from NameNotResolved below, and each
                // keeps its own identity when converted.
                case NetError.NameResolutionFailed: return DotNetBrowser.Net.Internal.Rpc.NetError.NameResolutionFailed;
                case NetError.ProxyCertificateInvalid: return DotNetBrowser.Net.Internal.Rpc.NetError.ProxyCertificateInvalid;
                case NetError.SslClientAuthCertNoPrivateKey: return DotNetBrowser.Net.Internal.Rpc.NetError.SslClientAuthCertNoPrivateKey;
                case NetError.SslClientAuthPrivateKeyAccessDenied: return DotNetBrowser.Net.Internal.Rpc.NetError.SslClientAuthPrivateKeyAccessDenied;
                case NetError.PreconnectMaxSocketLimit: return DotNetBrowser.Net.Internal.Rpc.NetError.PreconnectMaxSocketLimit;
                case NetError.MandatoryProxyConfigurationFailed: return DotNetBrowser.Net.Internal.Rpc.NetError.MandatoryProxyConfigurationFailed;
                case NetError.ProxyConnectionFailed: return DotNetBrowser.Net.Internal.Rpc.NetError.ProxyConnectionFailed;
                case NetError.ProxyAuthRequested: return DotNetBrowser.Net.Internal.Rpc.NetError.ProxyAuthRequested;
                case NetError.SslBadRecordMacAlert: return DotNetBrowser.Net.Internal.Rpc.NetError.SslBadRecordMacAlert;
                case NetError.SslDecompressionFailureAlert: return DotNetBrowser.Net.Internal.Rpc.NetError.SslDecompressionFailureAlert;
                case NetError.WinsockUnexpectedWrittenBytes: return DotNetBrowser.Net.Internal.Rpc.NetError.WinsockUnexpectedWrittenBytes;
                case NetError.SslNoRenegotiation: return DotNetBrowser.Net.Internal.Rpc.NetError.SslNoRenegotiation;
                case NetError.AlpnNegotiationFailed: return DotNetBrowser.Net.Internal.Rpc.NetError.AlpnNegotiationFailed;
                case NetError.SocksConnectionHostUnreachable: return DotNetBrowser.Net.Internal.Rpc.NetError.SocksConnectionHostUnreachable;
                case NetError.SocksConnectionFailed: return DotNetBrowser.Net.Internal.Rpc.NetError.SocksConnectionFailed;
                case NetError.HostResolverQueueTooLarge: return DotNetBrowser.Net.Internal.Rpc.NetError.HostResolverQueueTooLarge;
                case NetError.ConnectionTimedOut: return DotNetBrowser.Net.Internal.Rpc.NetError.ConnectionTimedOut;
                case NetError.BadSslClientAuthCert: return DotNetBrowser.Net.Internal.Rpc.NetError.BadSslClientAuthCert;
                case NetError.ProxyAuthUnsupported: return DotNetBrowser.Net.Internal.Rpc.NetError.ProxyAuthUnsupported;
                case NetError.SslRenegotiationRequested: return DotNetBrowser.Net.Internal.Rpc.NetError.SslRenegotiationRequested;
                case NetError.SslVersionOrCipherMismatch: return DotNetBrowser.Net.Internal.Rpc.NetError.SslVersionOrCipherMismatch;
                case NetError.TunnelConnectionFailed: return DotNetBrowser.Net.Internal.Rpc.NetError.TunnelConnectionFailed;
                case NetError.SslClientAuthCertNeeded: return DotNetBrowser.Net.Internal.Rpc.NetError.SslClientAuthCertNeeded;
                case NetError.AddressUnreachable: return DotNetBrowser.Net.Internal.Rpc.NetError.AddressUnreachable;
                case NetError.AddressInvalid: return DotNetBrowser.Net.Internal.Rpc.NetError.AddressInvalid;
                case NetError.SslProtocolError: return DotNetBrowser.Net.Internal.Rpc.NetError.SslProtocolError;
                // Basic connection codes. ConnectionFailed, ConnectionAborted, ConnectionRefused,
                // ConnectionReset and ConnectionClosed are five distinct members, each mapped to
                // its namesake with no grouping.
                case NetError.InternetDisconnected: return DotNetBrowser.Net.Internal.Rpc.NetError.InternetDisconnected;
                case NetError.NameNotResolved: return DotNetBrowser.Net.Internal.Rpc.NetError.NameNotResolved;
                case NetError.ConnectionFailed: return DotNetBrowser.Net.Internal.Rpc.NetError.ConnectionFailed;
                case NetError.ConnectionAborted: return DotNetBrowser.Net.Internal.Rpc.NetError.ConnectionAborted;
                case NetError.ConnectionRefused: return DotNetBrowser.Net.Internal.Rpc.NetError.ConnectionRefused;
                case NetError.ConnectionReset: return DotNetBrowser.Net.Internal.Rpc.NetError.ConnectionReset;
                case NetError.ConnectionClosed: return DotNetBrowser.Net.Internal.Rpc.NetError.ConnectionClosed;
                // Blocking codes. BlockedByAdministrator and BlockedInIncognitoByAdministrator are
                // separate members, and so are BlockedByClient, BlockedByCsp, BlockedByOrb and
                // BlockedByResponse.
                case NetError.BlockedInIncognitoByAdministrator: return DotNetBrowser.Net.Internal.Rpc.NetError.BlockedInIncognitoByAdministrator;
                case NetError.BlockedByFingerprintingProtection: return DotNetBrowser.Net.Internal.Rpc.NetError.BlockedByFingerprintingProtection;
                case NetError.NetworkAccessRevoked: return DotNetBrowser.Net.Internal.Rpc.NetError.NetworkAccessRevoked;
                case NetError.BlockedByOrb: return DotNetBrowser.Net.Internal.Rpc.NetError.BlockedByOrb;
                case NetError.BlockedByCsp: return DotNetBrowser.Net.Internal.Rpc.NetError.BlockedByCsp;
                case NetError.BlockedByResponse: return DotNetBrowser.Net.Internal.Rpc.NetError.BlockedByResponse;
                case NetError.ContextShutDown: return DotNetBrowser.Net.Internal.Rpc.NetError.ContextShutDown;
                case NetError.UploadStreamRewindNotSupported: return DotNetBrowser.Net.Internal.Rpc.NetError.UploadStreamRewindNotSupported;
                case NetError.SocketIsConnected: return DotNetBrowser.Net.Internal.Rpc.NetError.SocketIsConnected;
                case NetError.BlockedByAdministrator: return DotNetBrowser.Net.Internal.Rpc.NetError.BlockedByAdministrator;
                case NetError.NetworkChanged: return DotNetBrowser.Net.Internal.Rpc.NetError.NetworkChanged;
                case NetError.BlockedByClient: return DotNetBrowser.Net.Internal.Rpc.NetError.BlockedByClient;
                // File and upload codes. FileTooBig and FileNotFound sit among the general codes
                // below rather than here, but they map the same way.
                case NetError.FileVirusInfected: return DotNetBrowser.Net.Internal.Rpc.NetError.FileVirusInfected;
                case NetError.FileNoSpace: return DotNetBrowser.Net.Internal.Rpc.NetError.FileNoSpace;
                case NetError.FilePathTooLong: return DotNetBrowser.Net.Internal.Rpc.NetError.FilePathTooLong;
                case NetError.FileExists: return DotNetBrowser.Net.Internal.Rpc.NetError.FileExists;
                case NetError.SocketNotConnected: return DotNetBrowser.Net.Internal.Rpc.NetError.SocketNotConnected;
                case NetError.UploadFileChanged: return DotNetBrowser.Net.Internal.Rpc.NetError.UploadFileChanged;
                // General codes. OutOfMemory here is separate from BlobOutOfMemory, and Unexpected
                // is separate from Unknown.
                case NetError.OutOfMemory: return DotNetBrowser.Net.Internal.Rpc.NetError.OutOfMemory;
                case NetError.InsufficientResources: return DotNetBrowser.Net.Internal.Rpc.NetError.InsufficientResources;
                case NetError.NotImplemented: return DotNetBrowser.Net.Internal.Rpc.NetError.NotImplemented;
                case NetError.AccessDenied: return DotNetBrowser.Net.Internal.Rpc.NetError.AccessDenied;
                case NetError.Unexpected: return DotNetBrowser.Net.Internal.Rpc.NetError.Unexpected;
                case NetError.FileTooBig: return DotNetBrowser.Net.Internal.Rpc.NetError.FileTooBig;
                case NetError.TimedOut: return DotNetBrowser.Net.Internal.Rpc.NetError.TimedOut;
                case NetError.FileNotFound: return DotNetBrowser.Net.Internal.Rpc.NetError.FileNotFound;
                case NetError.InvalidHandle: return DotNetBrowser.Net.Internal.Rpc.NetError.InvalidHandle;
                case NetError.InvalidArgument: return DotNetBrowser.Net.Internal.Rpc.NetError.InvalidArgument;
                case NetError.Aborted: return DotNetBrowser.Net.Internal.Rpc.NetError.Aborted;
                // Failed is an ordinary member. Values that are not listed do not become Failed;
                // they reach the default branch and throw.
                case NetError.Failed: return DotNetBrowser.Net.Internal.Rpc.NetError.Failed;
                // IoPending is converted like an error code, so a pending status crosses without
                // special treatment; acting on it is left to the caller.
                case NetError.IoPending: return DotNetBrowser.Net.Internal.Rpc.NetError.IoPending;
                // Ok maps to Ok, so a success result can be passed through ToRpc without first
                // checking whether it is an error.
                case NetError.Ok: return DotNetBrowser.Net.Internal.Rpc.NetError.Ok;
                // Unknown maps only to Unknown. It is not the fallback for unlisted values, which
                // throw in the default branch instead of turning into Unknown.
                case NetError.Unknown: return DotNetBrowser.Net.Internal.Rpc.NetError.Unknown;
                // Reached only for a value with no case above, either a member added to the public
                // enum but not to this switch, or a number cast into NetError that names no
                // member. Enum.ToString gives the member's name in the first case and the bare
                // number in the second, so (NetError)12345 yields a message ending in "Value:
                // 12345". The exception is InvalidOperationException, so a caller catching only
                // ArgumentException will not intercept it.
                default: throw new InvalidOperationException(
                    $"Unable to convert global::DotNetBrowser.Net.NetError to global::DotNetBrowser.Net.Internal.Rpc.NetError. Value: {value.ToString()}");
            }
        }

        /// <summary>
        /// Inverse of ToRpc: maps an Rpc error code back to the same-named public member. For every
        /// member that has a case in both switches, value.ToRpc().ToPublic() equals value and
        /// rpc.ToPublic().ToRpc() equals rpc. Like ToRpc, it reads no field, and its argument,
        /// being an enum, cannot be null.
        /// </summary>
        internal static NetError ToPublic(this DotNetBrowser.Net.Internal.Rpc.NetError value)
        {
            // The case list follows ToRpc in the same order, so the two can be compared line by
            // line. When either enum gains a member, add the pair here and in ToRpc together,
            // since a case missing here still compiles but throws for that value.
            switch (value)
            {
                // Case labels name the Rpc enum because the switch is on an Rpc value, while the
                // return expressions use the bare public NetError. Swapping the two would not
                // compile, since neither enum converts implicitly to the other.
                case DotNetBrowser.Net.Internal.Rpc.NetError.BlobReferencedFileUnavailable: return NetError.BlobReferencedFileUnavailable;
                case DotNetBrowser.Net.Internal.Rpc.NetError.BlobReferencedBlobBroken: return NetError.BlobReferencedBlobBroken;
                case DotNetBrowser.Net.Internal.Rpc.NetError.BlobDereferencedWhileBuilding: return NetError.BlobDereferencedWhileBuilding;
                case DotNetBrowser.Net.Internal.Rpc.NetError.BlobSourceDiedInTransit: return NetError.BlobSourceDiedInTransit;
                case DotNetBrowser.Net.Internal.Rpc.NetError.BlobFileWriteFailed: return NetError.BlobFileWriteFailed;
                case DotNetBrowser.Net.Internal.Rpc.NetError.BlobOutOfMemory: return NetError.BlobOutOfMemory;
                case DotNetBrowser.Net.Internal.Rpc.NetError.BlobInvalidConstructionArguments: return NetError.BlobInvalidConstructionArguments;
                // Codes arriving from the Rpc side pass through here. An Rpc member with no case
                // in this switch never reaches the caller as a public NetError; the caller gets
                // the exception from the default branch instead.
                case DotNetBrowser.Net.Internal.Rpc.NetError.DnsOtherFailure: return NetError.DnsOtherFailure;
                case DotNetBrowser.Net.Internal.Rpc.NetError.DnsRefused: return NetError.DnsRefused;
                case DotNetBrowser.Net.Internal.Rpc.NetError.DnsNotImplemented: return NetError.DnsNotImplemented;
                case DotNetBrowser.Net.Internal.Rpc.NetError.DnsServerFailure: return NetError.DnsServerFailure;
                case DotNetBrowser.Net.Internal.Rpc.NetError.DnsFormatError: return NetError.DnsFormatError;
                case DotNetBrowser.Net.Internal.Rpc.NetError.DnsCacheInvalidationInProgress: return NetError.DnsCacheInvalidationInProgress;
                case DotNetBrowser.Net.Internal.Rpc.NetError.DnsSecureProbeRecordInvalid: return NetError.DnsSecureProbeRecordInvalid;
                case DotNetBrowser.Net.Internal.Rpc.NetError.DnsNoMatchingSupportedAlpn: return NetError.DnsNoMatchingSupportedAlpn;
                case DotNetBrowser.Net.Internal.Rpc.NetError.DnsRequestCancelled: return NetError.DnsRequestCancelled;
                case DotNetBrowser.Net.Internal.Rpc.NetError.DnsNameHttpsOnly: return NetError.DnsNameHttpsOnly;
                case DotNetBrowser.Net.Internal.Rpc.NetError.DnsSecureResolverHostnameResolutionFailed: return NetError.DnsSecureResolverHostnameResolutionFailed;
                case DotNetBrowser.Net.Internal.Rpc.NetError.DnsSortError: return NetError.DnsSortError;
                case DotNetBrowser.Net.Internal.Rpc.NetError.DnsSearchEmpty: return NetError.DnsSearchEmpty;
                case DotNetBrowser.Net.Internal.Rpc.NetError.DnsCacheMiss: return NetError.DnsCacheMiss;
                case DotNetBrowser.Net.Internal.Rpc.NetError.DnsTimedOut: return NetError.DnsTimedOut;
                case DotNetBrowser.Net.Internal.Rpc.NetError.DnsServerRequiresTcp: return NetError.DnsServerRequiresTcp;
                case DotNetBrowser.Net.Internal.Rpc.NetError.DnsMalformedResponse: return NetError.DnsMalformedResponse;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CertVerifierChanged: return NetError.CertVerifierChanged;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CertDatabaseChanged: return NetError.CertDatabaseChanged;
                case DotNetBrowser.Net.Internal.Rpc.NetError.SelfSignedCertGenerationFailed: return NetError.SelfSignedCertGenerationFailed;
                case DotNetBrowser.Net.Internal.Rpc.NetError.PrivateKeyExportFailed: return NetError.PrivateKeyExportFailed;
                case DotNetBrowser.Net.Internal.Rpc.NetError.KeyGenerationFailed: return NetError.KeyGenerationFailed;
                case DotNetBrowser.Net.Internal.Rpc.NetError.Pkcs12ImportUnsupported: return NetError.Pkcs12ImportUnsupported;
                case DotNetBrowser.Net.Internal.Rpc.NetError.Pkcs12ImportInvalidFile: return NetError.Pkcs12ImportInvalidFile;
                case DotNetBrowser.Net.Internal.Rpc.NetError.Pkcs12ImportInvalidMac: return NetError.Pkcs12ImportInvalidMac;
                case DotNetBrowser.Net.Internal.Rpc.NetError.ImportServerCertFailed: return NetError.ImportServerCertFailed;
                case DotNetBrowser.Net.Internal.Rpc.NetError.ImportCaCertFailed: return NetError.ImportCaCertFailed;
                case DotNetBrowser.Net.Internal.Rpc.NetError.ImportCertAlreadyExists: return NetError.ImportCertAlreadyExists;
                case DotNetBrowser.Net.Internal.Rpc.NetError.ImportCaCertNotCa: return NetError.ImportCaCertNotCa;
                case DotNetBrowser.Net.Internal.Rpc.NetError.Pkcs12ImportFailed: return NetError.Pkcs12ImportFailed;
                case DotNetBrowser.Net.Internal.Rpc.NetError.Pkcs12ImportBadPassword: return NetError.Pkcs12ImportBadPassword;
                case DotNetBrowser.Net.Internal.Rpc.NetError.TrustTokenOperationSuccessWithoutSendingRequest: return NetError.TrustTokenOperationSuccessWithoutSendingRequest;
                case DotNetBrowser.Net.Internal.Rpc.NetError.TrustTokenOperationFailed: return NetError.TrustTokenOperationFailed;
                case DotNetBrowser.Net.Internal.Rpc.NetError.InvalidWebBundle: return NetError.InvalidWebBundle;
                case DotNetBrowser.Net.Internal.Rpc.NetError.InvalidSignedExchange: return NetError.InvalidSignedExchange;
                case DotNetBrowser.Net.Internal.Rpc.NetError.AddUserCertFailed: return NetError.AddUserCertFailed;
                case DotNetBrowser.Net.Internal.Rpc.NetError.NoPrivateKeyForCert: return NetError.NoPrivateKeyForCert;
                case DotNetBrowser.Net.Internal.Rpc.NetError.InsecureResponse: return NetError.InsecureResponse;
                // Cache codes coming back map to the same-named public member, so CacheRace,
                // CacheLockTimeout and the two checksum codes each keep their identity.
                case DotNetBrowser.Net.Internal.Rpc.NetError.CacheOpenOrCreateFailure: return NetError.CacheOpenOrCreateFailure;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CacheDoomFailure: return NetError.CacheDoomFailure;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CacheEntryNotSuitable: return NetError.CacheEntryNotSuitable;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CacheAuthFailureAfterRead: return NetError.CacheAuthFailureAfterRead;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CacheLockTimeout: return NetError.CacheLockTimeout;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CacheChecksumMismatch: return NetError.CacheChecksumMismatch;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CacheChecksumReadFailure: return NetError.CacheChecksumReadFailure;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CacheRace: return NetError.CacheRace;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CacheCreateFailure: return NetError.CacheCreateFailure;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CacheOpenFailure: return NetError.CacheOpenFailure;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CacheOperationNotSupported: return NetError.CacheOperationNotSupported;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CacheWriteFailure: return NetError.CacheWriteFailure;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CacheReadFailure: return NetError.CacheReadFailure;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CacheMiss: return NetError.CacheMiss;
                case DotNetBrowser.Net.Internal.Rpc.NetError.UnexpectedContentDictionaryHeader: return NetError.UnexpectedContentDictionaryHeader;
                case DotNetBrowser.Net.Internal.Rpc.NetError.DictionaryLoadFailed: return NetError.DictionaryLoadFailed;
                case DotNetBrowser.Net.Internal.Rpc.NetError.ZstdWindowSizeTooBig: return NetError.ZstdWindowSizeTooBig;
                case DotNetBrowser.Net.Internal.Rpc.NetError.BlockedByLocalNetworkAccessChecks: return NetError.BlockedByLocalNetworkAccessChecks;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CachedIpAddressSpaceBlockedByLocalNetworkAccessPolicy: return NetError.CachedIpAddressSpaceBlockedByLocalNetworkAccessPolicy;
                case DotNetBrowser.Net.Internal.Rpc.NetError.InconsistentIpAddressSpace: return NetError.InconsistentIpAddressSpace;
                case DotNetBrowser.Net.Internal.Rpc.NetError.TooManyAcceptChRestarts: return NetError.TooManyAcceptChRestarts;
                case DotNetBrowser.Net.Internal.Rpc.NetError.QuicGoawayRequestCanBeRetried: return NetError.QuicGoawayRequestCanBeRetried;
                case DotNetBrowser.Net.Internal.Rpc.NetError.QuicCertRootNotKnown: return NetError.QuicCertRootNotKnown;
                // HTTP and QUIC codes from the Rpc side. Http2RstStreamNoErrorReceived, despite
                // NoError in its name, is returned as that member and not as Ok.
                case DotNetBrowser.Net.Internal.Rpc.NetError.HttpResponseCodeFailure: return NetError.HttpResponseCodeFailure;
                case DotNetBrowser.Net.Internal.Rpc.NetError.Http2StreamClosed: return NetError.Http2StreamClosed;
                case DotNetBrowser.Net.Internal.Rpc.NetError.TooManyRetries: return NetError.TooManyRetries;
                case DotNetBrowser.Net.Internal.Rpc.NetError.Http2RstStreamNoErrorReceived: return NetError.Http2RstStreamNoErrorReceived;
                case DotNetBrowser.Net.Internal.Rpc.NetError.ContentDecodingInitFailed: return NetError.ContentDecodingInitFailed;
                case DotNetBrowser.Net.Internal.Rpc.NetError.InvalidHttpResponse: return NetError.InvalidHttpResponse;
                case DotNetBrowser.Net.Internal.Rpc.NetError.PacScriptTerminated: return NetError.PacScriptTerminated;
                case DotNetBrowser.Net.Internal.Rpc.NetError.ProxyHttp11Required: return NetError.ProxyHttp11Required;
                case DotNetBrowser.Net.Internal.Rpc.NetError.Http11Required: return NetError.Http11Required;
                case DotNetBrowser.Net.Internal.Rpc.NetError.ProxyAuthRequestedWithNoConnection: return NetError.ProxyAuthRequestedWithNoConnection;
                case DotNetBrowser.Net.Internal.Rpc.NetError.Http2CompressionError: return NetError.Http2CompressionError;
                case DotNetBrowser.Net.Internal.Rpc.NetError.Http2FrameSizeError: return NetError.Http2FrameSizeError;
                case DotNetBrowser.Net.Internal.Rpc.NetError.Http2FlowControlError: return NetError.Http2FlowControlError;
                case DotNetBrowser.Net.Internal.Rpc.NetError.Http2InadequateTransportSecurity: return NetError.Http2InadequateTransportSecurity;
                case DotNetBrowser.Net.Internal.Rpc.NetError.QuicHandshakeFailed: return NetError.QuicHandshakeFailed;
                case DotNetBrowser.Net.Internal.Rpc.NetError.ResponseHeadersTruncated: return NetError.ResponseHeadersTruncated;
                case DotNetBrowser.Net.Internal.Rpc.NetError.QuicProtocolError: return NetError.QuicProtocolError;
                case DotNetBrowser.Net.Internal.Rpc.NetError.IncompleteChunkedEncoding: return NetError.IncompleteChunkedEncoding;
                case DotNetBrowser.Net.Internal.Rpc.NetError.ContentLengthMismatch: return NetError.ContentLengthMismatch;
                case DotNetBrowser.Net.Internal.Rpc.NetError.Http2PingFailed: return NetError.Http2PingFailed;
                case DotNetBrowser.Net.Internal.Rpc.NetError.Http2ServerRefusedStream: return NetError.Http2ServerRefusedStream;
                case DotNetBrowser.Net.Internal.Rpc.NetError.ResponseHeadersMultipleLocation: return NetError.ResponseHeadersMultipleLocation;
                case DotNetBrowser.Net.Internal.Rpc.NetError.ResponseHeadersMultipleContentDisposition: return NetError.ResponseHeadersMultipleContentDisposition;
                case DotNetBrowser.Net.Internal.Rpc.NetError.PacNotInDhcp: return NetError.PacNotInDhcp;
                case DotNetBrowser.Net.Internal.Rpc.NetError.IncompleteHttp2Headers: return NetError.IncompleteHttp2Headers;
                case DotNetBrowser.Net.Internal.Rpc.NetError.ResponseHeadersMultipleContentLength: return NetError.ResponseHeadersMultipleContentLength;
                case DotNetBrowser.Net.Internal.Rpc.NetError.ResponseBodyTooBigToDrain: return NetError.ResponseBodyTooBigToDrain;
                // Authentication codes. The switch compares enum values, not strings, so no case
                // sensitivity or culture setting affects which branch is taken.
                case DotNetBrowser.Net.Internal.Rpc.NetError.UndocumentedSecurityLibraryStatus: return NetError.UndocumentedSecurityLibraryStatus;
                case DotNetBrowser.Net.Internal.Rpc.NetError.MisconfiguredAuthEnvironment: return NetError.MisconfiguredAuthEnvironment;
                case DotNetBrowser.Net.Internal.Rpc.NetError.UnexpectedSecurityLibraryStatus: return NetError.UnexpectedSecurityLibraryStatus;
                case DotNetBrowser.Net.Internal.Rpc.NetError.MissingAuthCredentials: return NetError.MissingAuthCredentials;
                case DotNetBrowser.Net.Internal.Rpc.NetError.EncodingDetectionFailed: return NetError.EncodingDetectionFailed;
                case DotNetBrowser.Net.Internal.Rpc.NetError.UnsupportedAuthScheme: return NetError.UnsupportedAuthScheme;
                case DotNetBrowser.Net.Internal.Rpc.NetError.InvalidAuthCredentials: return NetError.InvalidAuthCredentials;
                case DotNetBrowser.Net.Internal.Rpc.NetError.Http2ProtocolError: return NetError.Http2ProtocolError;
                case DotNetBrowser.Net.Internal.Rpc.NetError.NoSupportedProxies: return NetError.NoSupportedProxies;
                case DotNetBrowser.Net.Internal.Rpc.NetError.NetworkIoSuspended: return NetError.NetworkIoSuspended;
                case DotNetBrowser.Net.Internal.Rpc.NetError.ContentDecodingFailed: return NetError.ContentDecodingFailed;
                case DotNetBrowser.Net.Internal.Rpc.NetError.MalformedIdentity: return NetError.MalformedIdentity;
                case DotNetBrowser.Net.Internal.Rpc.NetError.RequestRangeNotSatisfiable: return NetError.RequestRangeNotSatisfiable;
                case DotNetBrowser.Net.Internal.Rpc.NetError.PacScriptFailed: return NetError.PacScriptFailed;
                case DotNetBrowser.Net.Internal.Rpc.NetError.ResponseHeadersTooBig: return NetError.ResponseHeadersTooBig;
                case DotNetBrowser.Net.Internal.Rpc.NetError.EmptyResponse: return NetError.EmptyResponse;
                case DotNetBrowser.Net.Internal.Rpc.NetError.UnexpectedProxyAuth: return NetError.UnexpectedProxyAuth;
                case DotNetBrowser.Net.Internal.Rpc.NetError.MethodNotSupported: return NetError.MethodNotSupported;
                case DotNetBrowser.Net.Internal.Rpc.NetError.InvalidChunkedEncoding: return NetError.InvalidChunkedEncoding;
                case DotNetBrowser.Net.Internal.Rpc.NetError.InvalidResponse: return NetError.InvalidResponse;
                case DotNetBrowser.Net.Internal.Rpc.NetError.UnsafePort: return NetError.UnsafePort;
                case DotNetBrowser.Net.Internal.Rpc.NetError.UnsafeRedirect: return NetError.UnsafeRedirect;
                case DotNetBrowser.Net.Internal.Rpc.NetError.TooManyRedirects: return NetError.TooManyRedirects;
                case DotNetBrowser.Net.Internal.Rpc.NetError.InvalidRedirect: return NetError.InvalidRedirect;
                case DotNetBrowser.Net.Internal.Rpc.NetError.UnknownUrlScheme: return NetError.UnknownUrlScheme;
                case DotNetBrowser.Net.Internal.Rpc.NetError.DisallowedUrlScheme: return NetError.DisallowedUrlScheme;
                case DotNetBrowser.Net.Internal.Rpc.NetError.InvalidUrl: return NetError.InvalidUrl;
                // Certificate verification codes returning to the public enum are listed in the
                // same order as in ToRpc; their underlying numbers are never read or compared.
                case DotNetBrowser.Net.Internal.Rpc.NetError.CertEnd: return NetError.CertEnd;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CertSelfSignedLocalNetwork: return NetError.CertSelfSignedLocalNetwork;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CertKnownInterceptionBlocked: return NetError.CertKnownInterceptionBlocked;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CertTransparencyRequired: return NetError.CertTransparencyRequired;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CertValidityTooLong: return NetError.CertValidityTooLong;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CertNameConstraintViolation: return NetError.CertNameConstraintViolation;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CertWeakKey: return NetError.CertWeakKey;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CertNonUniqueName: return NetError.CertNonUniqueName;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CertWeakSignatureAlgorithm: return NetError.CertWeakSignatureAlgorithm;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CertInvalid: return NetError.CertInvalid;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CertRevoked: return NetError.CertRevoked;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CertUnableToCheckRevocation: return NetError.CertUnableToCheckRevocation;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CertNoRevocationMechanism: return NetError.CertNoRevocationMechanism;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CertContainsErrors: return NetError.CertContainsErrors;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CertAuthorityInvalid: return NetError.CertAuthorityInvalid;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CertDateInvalid: return NetError.CertDateInvalid;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CertCommonNameInvalid: return NetError.CertCommonNameInvalid;
                case DotNetBrowser.Net.Internal.Rpc.NetError.ProxyDelegateCanceledConnectResponse: return NetError.ProxyDelegateCanceledConnectResponse;
                case DotNetBrowser.Net.Internal.Rpc.NetError.ProxyDelegateCanceledConnectRequest: return NetError.ProxyDelegateCanceledConnectRequest;
                case DotNetBrowser.Net.Internal.Rpc.NetError.ProxyUnableToConnectToDestination: return NetError.ProxyUnableToConnectToDestination;
                case DotNetBrowser.Net.Internal.Rpc.NetError.EchFallbackCertificateInvalid: return NetError.EchFallbackCertificateInvalid;
                case DotNetBrowser.Net.Internal.Rpc.NetError.EchNotNegotiated: return NetError.EchNotNegotiated;
                case DotNetBrowser.Net.Internal.Rpc.NetError.InvalidEchConfigList: return NetError.InvalidEchConfigList;
                case DotNetBrowser.Net.Internal.Rpc.NetError.SslKeyUsageIncompatible: return NetError.SslKeyUsageIncompatible;
                case DotNetBrowser.Net.Internal.Rpc.NetError.Tls13DowngradeDetected: return NetError.Tls13DowngradeDetected;
                case DotNetBrowser.Net.Internal.Rpc.NetError.WrongVersionOnEarlyData: return NetError.WrongVersionOnEarlyData;
                case DotNetBrowser.Net.Internal.Rpc.NetError.EarlyDataRejected: return NetError.EarlyDataRejected;
                case DotNetBrowser.Net.Internal.Rpc.NetError.SslClientAuthNoCommonAlgorithms: return NetError.SslClientAuthNoCommonAlgorithms;
                case DotNetBrowser.Net.Internal.Rpc.NetError.NoBufferSpace: return NetError.NoBufferSpace;
                case DotNetBrowser.Net.Internal.Rpc.NetError.ReadIfReadyNotImplemented: return NetError.ReadIfReadyNotImplemented;
                case DotNetBrowser.Net.Internal.Rpc.NetError.WsUpgrade: return NetError.WsUpgrade;
                case DotNetBrowser.Net.Internal.Rpc.NetError.SslObsoleteCipher: return NetError.SslObsoleteCipher;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CtConsistencyProofParsingFailed: return NetError.CtConsistencyProofParsingFailed;
                case DotNetBrowser.Net.Internal.Rpc.NetError.UnableToReuseConnectionForProxyAuth: return NetError.UnableToReuseConnectionForProxyAuth;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CtSthIncomplete: return NetError.CtSthIncomplete;
                case DotNetBrowser.Net.Internal.Rpc.NetError.CtSthParsingFailed: return NetError.CtSthParsingFailed;
                case DotNetBrowser.Net.Internal.Rpc.NetError.SslServerCertBadFormat: return NetError.SslServerCertBadFormat;
                case DotNetBrowser.Net.Internal.Rpc.NetError.IcannNameCollision: return NetError.IcannNameCollision;
                case DotNetBrowser.Net.Internal.Rpc.NetError.SslClientAuthCertBadFormat: return NetError.SslClientAuthCertBadFormat;
                case DotNetBrowser.Net.Internal.Rpc.NetError.SocketSendBufferSizeUnchangeable: return NetError.SocketSendBufferSizeUnchangeable;
                case DotNetBrowser.Net.Internal.Rpc.NetError.SocketReceiveBufferSizeUnchangeable: return NetError.SocketReceiveBufferSizeUnchangeable;
                case DotNetBrowser.Net.Internal.Rpc.NetError.SocketSetSendBufferSizeError: return NetError.SocketSetSendBufferSizeError;
                case DotNetBrowser.Net.Internal.Rpc.NetError.SocketSetReceiveBufferSizeError: return NetError.SocketSetReceiveBufferSizeError;
                case DotNetBrowser.Net.Internal.Rpc.NetError.SslUnrecognizedNameAlert: return NetError.SslUnrecognizedNameAlert;
                case DotNetBrowser.Net.Internal.Rpc.NetError.SslServerCertChanged: return NetError.SslServerCertChanged;
                case DotNetBrowser.Net.Internal.Rpc.NetError.WsThrottleQueueTooLarge: return NetError.WsThrottleQueueTooLarge;
                case DotNetBrowser.Net.Internal.Rpc.NetError.SslDecryptErrorAlert: return NetError.SslDecryptErrorAlert;
                case DotNetBrowser.Net.Internal.Rpc.NetError.ClientAuthCertTypeUnsupported: return NetError.ClientAuthCertTypeUnsupported;
                case DotNetBrowser.Net.Internal.Rpc.NetError.SslPinnedKeyNotInCertChain: return NetError.SslPinnedKeyNotInCertChain;
                case DotNetBrowser.Net.Internal.Rpc.NetError.AddressInUse: return NetError.AddressInUse;
                case DotNetBrowser.Net.Internal.Rpc.NetError.WsProtocolError: return NetError.WsProtocolError;
                case DotNetBrowser.Net.Internal.Rpc.NetError.MsgTooBig: return NetError.MsgTooBig;
                case DotNetBrowser.Net.Internal.Rpc.NetError.SslClientAuthSignatureFailed: return NetError.SslClientAuthSignatureFailed;
                case DotNetBrowser.Net.Internal.Rpc.NetError.TemporarilyThrottled: return NetError.TemporarilyThrottled;
                case DotNetBrowser.Net.Internal.Rpc.NetError.NetworkAccessDenied: return NetError.NetworkAccessDenied;
                case DotNetBrowser.Net.Internal.Rpc.NetError.NameResolutionFailed: return NetError.NameResolutionFailed;
                case DotNetBrowser.Net.Internal.Rpc.NetError.ProxyCertificateInvalid: return NetError.ProxyCertificateInvalid;
                case DotNetBrowser.Net.Internal.Rpc.NetError.SslClientAuthCertNoPrivateKey: return NetError.SslClientAuthCertNoPrivateKey;
                case DotNetBrowser.Net.Internal.Rpc.NetError.SslClientAuthPrivateKeyAccessDenied: return NetError.SslClientAuthPrivateKeyAccessDenied;
                case DotNetBrowser.Net.Internal.Rpc.NetError.PreconnectMaxSocketLimit: return NetError.PreconnectMaxSocketLimit;
                case DotNetBrowser.Net.Internal.Rpc.NetError.MandatoryProxyConfigurationFailed: return NetError.MandatoryProxyConfigurationFailed;
                case DotNetBrowser.Net.Internal.Rpc.NetError.ProxyConnectionFailed: return NetError.ProxyConnectionFailed;
                case DotNetBrowser.Net.Internal.Rpc.NetError.ProxyAuthRequested: return NetError.ProxyAuthRequested;
                case DotNetBrowser.Net.Internal.Rpc.NetError.SslBadRecordMacAlert: return NetError.SslBadRecordMacAlert;
                case DotNetBrowser.Net.Internal.Rpc.NetError.SslDecompressionFailureAlert: return NetError.SslDecompressionFailureAlert;
                case DotNetBrowser.Net.Internal.Rpc.NetError.WinsockUnexpectedWrittenBytes: return NetError.WinsockUnexpectedWrittenBytes;
                case DotNetBrowser.Net.Internal.Rpc.NetError.SslNoRenegotiation: return NetError.SslNoRenegotiation;
                case DotNetBrowser.Net.Internal.Rpc.NetError.AlpnNegotiationFailed: return NetError.AlpnNegotiationFailed;
                case DotNetBrowser.Net.Internal.Rpc.NetError.SocksConnectionHostUnreachable: return NetError.SocksConnectionHostUnreachable;
                case DotNetBrowser.Net.Internal.Rpc.NetError.SocksConnectionFailed: return NetError.SocksConnectionFailed;
                case DotNetBrowser.Net.Internal.Rpc.NetError.HostResolverQueueTooLarge: return NetError.HostResolverQueueTooLarge;
                case DotNetBrowser.Net.Internal.Rpc.NetError.ConnectionTimedOut: return NetError.ConnectionTimedOut;
                case DotNetBrowser.Net.Internal.Rpc.NetError.BadSslClientAuthCert: return NetError.BadSslClientAuthCert;
                case DotNetBrowser.Net.Internal.Rpc.NetError.ProxyAuthUnsupported: return NetError.ProxyAuthUnsupported;
                case DotNetBrowser.Net.Internal.Rpc.NetError.SslRenegotiationRequested: return NetError.SslRenegotiationRequested;
                case DotNetBrowser.Net.Internal.Rpc.NetError.SslVersionOrCipherMismatch: return NetError.SslVersionOrCipherMismatch;
                case DotNetBrowser.Net.Internal.Rpc.NetError.TunnelConnectionFailed: return NetError.TunnelConnectionFailed;
                case DotNetBrowser.Net.Internal.Rpc.NetError.SslClientAuthCertNeeded: return NetError.SslClientAuthCertNeeded;
                case DotNetBrowser.Net.Internal.Rpc.NetError.AddressUnreachable: return NetError.AddressUnreachable;
                case DotNetBrowser.Net.Internal.Rpc.NetError.AddressInvalid: return NetError.AddressInvalid;
                case DotNetBrowser.Net.Internal.Rpc.NetError.SslProtocolError: return NetError.SslProtocolError;
                // InternetDisconnected, NameNotResolved and the connection codes map one to one.
                // No two Rpc members share a public target, so the public value still identifies
                // exactly which Rpc code arrived.
                case DotNetBrowser.Net.Internal.Rpc.NetError.InternetDisconnected: return NetError.InternetDisconnected;
                case DotNetBrowser.Net.Internal.Rpc.NetError.NameNotResolved: return NetError.NameNotResolved;
                case DotNetBrowser.Net.Internal.Rpc.NetError.ConnectionFailed: return NetError.ConnectionFailed;
                case DotNetBrowser.Net.Internal.Rpc.NetError.ConnectionAborted: return NetError.ConnectionAborted;
                case DotNetBrowser.Net.Internal.Rpc.NetError.ConnectionRefused: return NetError.ConnectionRefused;
                case DotNetBrowser.Net.Internal.Rpc.NetError.ConnectionReset: return NetError.ConnectionReset;
                case DotNetBrowser.Net.Internal.Rpc.NetError.ConnectionClosed: return NetError.ConnectionClosed;
                case DotNetBrowser.Net.Internal.Rpc.NetError.BlockedInIncognitoByAdministrator: return NetError.BlockedInIncognitoByAdministrator;
                case DotNetBrowser.Net.Internal.Rpc.NetError.BlockedByFingerprintingProtection: return NetError.BlockedByFingerprintingProtection;
                case DotNetBrowser.Net.Internal.Rpc.NetError.NetworkAccessRevoked: return NetError.NetworkAccessRevoked;
                case DotNetBrowser.Net.Internal.Rpc.NetError.BlockedByOrb: return NetError.BlockedByOrb;
                case DotNetBrowser.Net.Internal.Rpc.NetError.BlockedByCsp: return NetError.BlockedByCsp;
                case DotNetBrowser.Net.Internal.Rpc.NetError.BlockedByResponse: return NetError.BlockedByResponse;
                case DotNetBrowser.Net.Internal.Rpc.NetError.ContextShutDown: return NetError.ContextShutDown;
                case DotNetBrowser.Net.Internal.Rpc.NetError.UploadStreamRewindNotSupported: return NetError.UploadStreamRewindNotSupported;
                case DotNetBrowser.Net.Internal.Rpc.NetError.SocketIsConnected: return NetError.SocketIsConnected;
                case DotNetBrowser.Net.Internal.Rpc.NetError.BlockedByAdministrator: return NetError.BlockedByAdministrator;
                case DotNetBrowser.Net.Internal.Rpc.NetError.NetworkChanged: return NetError.NetworkChanged;
                case DotNetBrowser.Net.Internal.Rpc.NetError.BlockedByClient: return NetError.BlockedByClient;
                case DotNetBrowser.Net.Internal.Rpc.NetError.FileVirusInfected: return NetError.FileVirusInfected;
                case DotNetBrowser.Net.Internal.Rpc.NetError.FileNoSpace: return NetError.FileNoSpace;
                case DotNetBrowser.Net.Internal.Rpc.NetError.FilePathTooLong: return NetError.FilePathTooLong;
                case DotNetBrowser.Net.Internal.Rpc.NetError.FileExists: return NetError.FileExists;
                case DotNetBrowser.Net.Internal.Rpc.NetError.SocketNotConnected: return NetError.SocketNotConnected;
                case DotNetBrowser.Net.Internal.Rpc.NetError.UploadFileChanged: return NetError.UploadFileChanged;
                case DotNetBrowser.Net.Internal.Rpc.NetError.OutOfMemory: return NetError.OutOfMemory;
                case DotNetBrowser.Net.Internal.Rpc.NetError.InsufficientResources: return NetError.InsufficientResources;
                case DotNetBrowser.Net.Internal.Rpc.NetError.NotImplemented: return NetError.NotImplemented;
                case DotNetBrowser.Net.Internal.Rpc.NetError.AccessDenied: return NetError.AccessDenied;
                case DotNetBrowser.Net.Internal.Rpc.NetError.Unexpected: return NetError.Unexpected;
                case DotNetBrowser.Net.Internal.Rpc.NetError.FileTooBig: return NetError.FileTooBig;
                case DotNetBrowser.Net.Internal.Rpc.NetError.TimedOut: return NetError.TimedOut;
                case DotNetBrowser.Net.Internal.Rpc.NetError.FileNotFound: return NetError.FileNotFound;
                case DotNetBrowser.Net.Internal.Rpc.NetError.InvalidHandle: return NetError.InvalidHandle;
                case DotNetBrowser.Net.Internal.Rpc.NetError.InvalidArgument: return NetError.InvalidArgument;
                case DotNetBrowser.Net.Internal.Rpc.NetError.Aborted: return NetError.Aborted;
                case DotNetBrowser.Net.Internal.Rpc.NetError.Failed: return NetError.Failed;
                case DotNetBrowser.Net.Internal.Rpc.NetError.IoPending: return NetError.IoPending;
                // A success code from the Rpc side returns as Ok, so callers can compare the
                // converted value with NetError.Ok directly.
                case DotNetBrowser.Net.Internal.Rpc.NetError.Ok: return NetError.Ok;
                case DotNetBrowser.Net.Internal.Rpc.NetError.Unknown: return NetError.Unknown;
                // Reached for an Rpc value with no case above. The message gives the source and
                // target enum types with their full global:: paths, which shows which direction
                // failed. The value prints as its member name if the Rpc enum declares it, or as a
                // number otherwise.
                default: throw new InvalidOperationException(
                    $"Unable to convert global::DotNetBrowser.Net.Internal.Rpc.NetError to global::DotNetBrowser.Net.NetError. Value: {value.ToString()}");
            }
        }
        private static readonly object EnumMappingsValidationSync = new object();
    }
}
