/*
 * Defines profile-level enums for network connection type and cookie controls, along with the
 * handler interface for profile events and requests. A void method receives network changes, while
 * the file-access and authentication methods each return a response to their request.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Profile.Internal.Rpc {

  #region Enums
  /// <summary>
  /// After Unspecified the values follow alphabetical order rather than speed, so comparing two
  /// values numerically says nothing about which connection is faster.
  /// </summary>
  internal enum ConnectionType {
    [pbr::OriginalName("CONNECTION_TYPE_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("TYPE_2G")] Type2G = 1,
    [pbr::OriginalName("TYPE_3G")] Type3G = 2,
    [pbr::OriginalName("TYPE_4G")] Type4G = 3,
    [pbr::OriginalName("TYPE_5G")] Type5G = 4,
    [pbr::OriginalName("TYPE_BLUETOOTH")] TypeBluetooth = 5,
    [pbr::OriginalName("TYPE_ETHERNET")] TypeEthernet = 6,
    [pbr::OriginalName("TYPE_NONE")] TypeNone = 7,
    [pbr::OriginalName("TYPE_UNKNOWN")] TypeUnknown = 8,
    [pbr::OriginalName("TYPE_WIFI")] TypeWifi = 9,
  }

  internal enum CookieControlsMode {
    [pbr::OriginalName("COOKIE_CONTROLS_MODE_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("OFF")] Off = 1,
    [pbr::OriginalName("BLOCK_THIRD_PARTY")] BlockThirdParty = 2,
    [pbr::OriginalName("INCOGNITO_ONLY")] IncognitoOnly = 3,
  }

  #endregion

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface IProfileCallbacks {
    void WhenNetworkChanged(NetworkChanged request);

    CanAccessFile.Types.Response OnCanAccessFile(CanAccessFile.Types.Request request);

    /// <summary>
    /// Returns the answer synchronously, so it has to be complete before the method returns.
    /// </summary>
    Authenticate.Types.Response OnAuthenticate(Authenticate.Types.Request request);
  }

}

#endregion Designer generated code
