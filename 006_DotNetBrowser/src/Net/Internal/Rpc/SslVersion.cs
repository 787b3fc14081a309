/*
 * Lists the protocol versions a secured connection can report over RPC, and each OriginalName
 * attribute ties a member to its protobuf wire name.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Net.Internal.Rpc {

  internal enum SslVersion {
    /// <summary>
    /// Zero is the protobuf default, so a field that was never set reads as Unspecified, which is
    /// separate from an explicitly sent Unknown.
    /// </summary>
    [pbr::OriginalName("SSL_VERSION_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("SSL_VERSION_UNKNOWN")] Unknown = 1,
    [pbr::OriginalName("SSL_VERSION_SSL2")] Ssl2 = 2,
    [pbr::OriginalName("SSL_VERSION_SSL3")] Ssl3 = 3,
    [pbr::OriginalName("SSL_VERSION_TLS1")] Tls1 = 4,
    [pbr::OriginalName("SSL_VERSION_TLS1_1")] Tls11 = 5,
    [pbr::OriginalName("SSL_VERSION_TLS1_2")] Tls12 = 6,
    [pbr::OriginalName("SSL_VERSION_TLS1_3")] Tls13 = 7,
    [pbr::OriginalName("SSL_VERSION_QUIC")] Quic = 8,
  }

}

#endregion Designer generated code
