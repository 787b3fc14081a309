#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Net.Internal.Rpc {

  /// <summary>
  /// Enumerates the available types of proxies.
  /// </summary>
  internal enum ProxyType {
    /// <summary>
    /// The type is unspecified.
    /// </summary>
    [pbr::OriginalName("PROXY_TYPE_UNSPECIFIED")] Unspecified = 0,
    /// <summary>
    /// Direct connection.
    /// </summary>
    [pbr::OriginalName("DIRECT")] Direct = 1,
    /// <summary>
    /// Uses the HTTP proxy.
    /// </summary>
    [pbr::OriginalName("HTTP")] Http = 2,
    /// <summary>
    /// Uses the HTTPS proxy.
    /// </summary>
    [pbr::OriginalName("HTTPS")] Https = 3,
    /// <summary>
    /// Uses the SOCKS4 proxy.
    /// </summary>
    [pbr::OriginalName("SOCKS4")] Socks4 = 4,
    /// <summary>
    /// Uses the SOCKS5 proxy.
    /// </summary>
    [pbr::OriginalName("SOCKS5")] Socks5 = 5,
    /// <summary>
    /// Uses the QUIC proxy.
    /// </summary>
    [pbr::OriginalName("QUIC")] Quic = 6,
  }

}

#endregion Designer generated code
