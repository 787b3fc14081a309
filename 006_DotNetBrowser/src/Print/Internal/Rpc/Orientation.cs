/*
 * Protobuf enum for the print orientation, with OriginalName holding each wire name.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Print.Internal.Rpc {

  /// <summary>
  /// Defines an orientation of a printing job.
  /// </summary>
  internal enum Orientation {
    /// <summary>
    /// Zero is the protobuf default, so an unset orientation is neither landscape nor portrait.
    /// </summary>
    [pbr::OriginalName("ORIENTATION_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("LANDSCAPE")] Landscape = 1,
    [pbr::OriginalName("PORTRAIT")] Portrait = 2,
  }

}

#endregion Designer generated code
