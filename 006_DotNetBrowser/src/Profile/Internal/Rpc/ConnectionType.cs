/*
 * Protobuf enum of the network connection types a profile can report, each tied to its wire name.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Profile.Internal.Rpc {

  internal enum ConnectionType {
    [pbr::OriginalName("CONNECTION_TYPE_UNSPECIFIED")] Unspecified = 0,
    /// <summary>
    /// Values 1 to 4 rise with the cellular generation, but the remaining values follow no speed
    /// order, so numeric comparison only makes sense among those four.
    /// </summary>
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

}

#endregion Designer generated code
