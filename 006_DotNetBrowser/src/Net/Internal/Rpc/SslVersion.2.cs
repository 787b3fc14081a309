/*
 * Lists the SSL and TLS protocol versions a connection can report; the numbers are wire values, so
 * renumbering any of them would change what an existing message means.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Net.Internal.Rpc {

  #region Enums
  internal enum SslVersion {
    [pbr::OriginalName("SSL_VERSION_UNSPECIFIED")] Unspecified = 0,
    /// <summary>
    /// Unspecified (0) is what an unset field decodes to, while Unknown (1) is a separate value
    /// that has to be set on purpose.
    /// </summary>
    [pbr::OriginalName("SSL_VERSION_UNKNOWN")] Unknown = 1,
    [pbr::OriginalName("SSL_VERSION_SSL2")] Ssl2 = 2,
    [pbr::OriginalName("SSL_VERSION_SSL3")] Ssl3 = 3,
    [pbr::OriginalName("SSL_VERSION_TLS1")] Tls1 = 4,
    [pbr::OriginalName("SSL_VERSION_TLS1_1")] Tls11 = 5,
    [pbr::OriginalName("SSL_VERSION_TLS1_2")] Tls12 = 6,
    [pbr::OriginalName("SSL_VERSION_TLS1_3")] Tls13 = 7,
    [pbr::OriginalName("SSL_VERSION_QUIC")] Quic = 8,
  }

  #endregion

}

#endregion Designer generated code
