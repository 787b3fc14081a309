#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace DotNetBrowser.Navigation.Internal.Rpc {
  /// <summary>
  /// Describes a page type for the last committed navigation entry.
  /// </summary>
  internal enum PageType {
    /// <summary>
    /// As the proto3 default, a page type that was never set reads as Unspecified, which is neither
    /// Normal nor Error.
    /// </summary>
    [pbr::OriginalName("PAGE_TYPE_UNSPECIFIED")] Unspecified = 0,
    /// <summary>Normal page that does not fit the descriptions below.</summary>
    [pbr::OriginalName("NORMAL")] Normal = 1,
    /// <summary>An error page, the result of an error such as a 404.</summary>
    [pbr::OriginalName("PAGE_TYPE_ERROR")] Error = 2,
  }

  #endregion
}

#endregion Designer generated code
