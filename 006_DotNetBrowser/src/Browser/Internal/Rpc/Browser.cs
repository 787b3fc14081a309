#pragma warning disable 0612, 1591, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Browser.Internal.Rpc {
  #region Enums
  /// <summary>
  /// Defines the options for the browser color scheme appearance.
  /// </summary>
  internal enum PreferredColorScheme {
    /// <summary>
    /// No color scheme is specified.
    /// </summary>
    [pbr::OriginalName("PREFERRED_COLOR_SCHEME_UNSPECIFIED")] Unspecified = 0,
    /// <summary>
    /// Dark color scheme is specified.
    /// </summary>
    [pbr::OriginalName("DARK")] Dark = 1,
    /// <summary>
    /// Light color scheme is specified.
    /// </summary>
    [pbr::OriginalName("LIGHT")] Light = 2,
  }

  /// <summary>
  /// Defines the valid save page modes.
  /// </summary>
  internal enum SavePageType {
    /// <summary>
    /// No save page type is specified.
    /// </summary>
    [pbr::OriginalName("SAVE_PAGE_TYPE_UNSPECIFIED")] Unspecified = 0,
    /// <summary>
    /// HTML file will be saved only.
    /// </summary>
    [pbr::OriginalName("ONLY_HTML")] OnlyHtml = 1,
    /// <summary>
    /// Complete HTML file and accompanying files (subject to browser limitations).
    /// </summary>
    [pbr::OriginalName("COMPLETE_HTML")] CompleteHtml = 2,
    /// <summary>
    /// Specifies saving as Multipart HTML (MHTML).
    /// </summary>
    [pbr::OriginalName("MHTML")] Mhtml = 3,
  }

  /// <summary>
  /// Specifies how the WebRTC implementation handles IP routing.
  /// </summary>
  internal enum WebRtcIpHandlingPolicy {
    /// <summary>
    /// No WebRTC IP handling policy is specified.
    /// </summary>
    [pbr::OriginalName("WEB_RTC_IP_HANDLING_POLICY_UNSPECIFIED")] Unspecified = 0,
    /// <summary>
    /// Uses the default behaviour of WebRTC.
    /// </summary>
    [pbr::OriginalName("DEFAULT")] Default = 1,
    /// <summary>
    /// Exposes the user's public IP address
    /// (and localized IPs when the user is behind a NAT) when attempting to connect
    /// in situations where there is no configured STUN/TURN server.
    /// </summary>
    [pbr::OriginalName("DEFAULT_PUBLIC_INTERFACES_ONLY")] DefaultPublicInterfacesOnly = 2,
    /// <summary>
    /// Exposes the user's public and local IPs when attempting to connect.
    /// </summary>
    [pbr::OriginalName("DEFAULT_PUBLIC_AND_PRIVATE_INTERFACES")] DefaultPublicAndPrivateInterfaces = 3,
    /// <summary>
    /// Exposes the user's public IP address when attempting to connect
    /// in situations where there is no configured STUN/TURN server.
    /// In this policy the WebRTC Peer Connection does not create call signalling
    /// (e.g. STUN request packets) over UDP sockets that are not allowed by
    /// the proxy configuration. Even for TCP proxy configuration this policy
    /// disables the UDP association to the destination. This way no non-proxied
    /// IP leaks will permitted via WebRTC.
    /// </summary>
    [pbr::OriginalName("DISABLE_NON_PROXIED_UDP")] DisableNonProxiedUdp = 4,
  }

  #endregion
}
#endregion Designer generated code
