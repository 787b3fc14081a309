/*
 * Declares the status values of a URL request as a Protocol Buffers enum, with each member's wire
 * name kept by its OriginalName attribute.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace DotNetBrowser.Net.Event.Internal.Rpc {
  /// <summary>
  /// Represents a status of a URL request.
  /// </summary>
  internal enum UrlRequestStatus {
    /// <summary>
    /// Zero is the proto3 default, so a status field left unset reads back as Unspecified rather
    /// than Unknown.
    /// </summary>
    [pbr::OriginalName("URL_REQUEST_STATUS_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("URL_REQUEST_STATUS_UNKNOWN")] Unknown = 1,
    [pbr::OriginalName("URL_REQUEST_STATUS_SUCCESS")] Success = 2,
    [pbr::OriginalName("URL_REQUEST_STATUS_IO_PENDING")] IoPending = 3,
    [pbr::OriginalName("URL_REQUEST_STATUS_CANCELED")] Canceled = 4,
    [pbr::OriginalName("URL_REQUEST_STATUS_FAILED")] Failed = 5,
  }

  #endregion
}

#endregion Designer generated code
