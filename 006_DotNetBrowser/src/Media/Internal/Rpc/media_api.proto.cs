#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace DotNetBrowser.Media.Internal.Rpc {
  /// <summary>
  /// Media Device types.
  /// </summary>
  internal enum MediaDeviceType {
    /// <summary>Media Devices Types Unspecified</summary>
    [pbr::OriginalName("MEDIA_DEVICE_TYPE_UNSPECIFIED")] Unspecified = 0,
    /// <summary>Undefined devices</summary>
    [pbr::OriginalName("MEDIA_DEVICE_TYPE_UNKNOWN")] Unknown = 1,
    /// <summary>Audio input devices</summary>
    [pbr::OriginalName("AUDIO_DEVICE")] AudioDevice = 2,
    /// <summary>Video input devices</summary>
    [pbr::OriginalName("VIDEO_DEVICE")] VideoDevice = 3,
  }

  #endregion
}

#endregion Designer generated code
