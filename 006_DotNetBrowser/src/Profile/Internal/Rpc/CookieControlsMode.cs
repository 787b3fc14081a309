/*
 * Protobuf enum of cookie-blocking modes: off, block third-party cookies, or incognito only.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Profile.Internal.Rpc {

  internal enum CookieControlsMode {
    /// <summary>
    /// Zero is the protobuf default, so an unset mode reads as Unspecified, not as Off.
    /// </summary>
    [pbr::OriginalName("COOKIE_CONTROLS_MODE_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("OFF")] Off = 1,
    [pbr::OriginalName("BLOCK_THIRD_PARTY")] BlockThirdParty = 2,
    [pbr::OriginalName("INCOGNITO_ONLY")] IncognitoOnly = 3,
  }

}

#endregion Designer generated code
