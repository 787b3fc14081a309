/*
 * Lists the kinds of proxy a connection can use, with numeric values that are shared with the
 * other end of the RPC link, while each OriginalName attribute keeps the protobuf name for
 * reflection and JSON.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Net.Internal.Rpc {

  #region Enums
  internal enum ProxyType {
    /// <summary>
    /// Zero is the protobuf default, so a field that was never set reads as Unspecified, not
    /// Direct.
    /// </summary>
    [pbr::OriginalName("PROXY_TYPE_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("DIRECT")] Direct = 1,
    [pbr::OriginalName("HTTP")] Http = 2,
    [pbr::OriginalName("HTTPS")] Https = 3,
    [pbr::OriginalName("SOCKS4")] Socks4 = 4,
    [pbr::OriginalName("SOCKS5")] Socks5 = 5,
    [pbr::OriginalName("QUIC")] Quic = 6,
  }

  #endregion

}

#endregion Designer generated code
