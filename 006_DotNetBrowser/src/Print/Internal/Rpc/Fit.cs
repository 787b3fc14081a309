/*
 * Protobuf enum that chooses whether printed content fits the page or the paper, with OriginalName
 * keeping each wire name.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Print.Internal.Rpc {

  /// <summary>
  /// Defines a fit type of a printing job.
  /// </summary>
  internal enum Fit {
    /// <summary>
    /// Zero is the protobuf default, so an unset fit reads as Unspecified rather than as either
    /// mode.
    /// </summary>
    [pbr::OriginalName("FIT_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("FIT_TO_PAGE")] ToPage = 1,
    [pbr::OriginalName("FIT_TO_PAPER")] ToPaper = 2,
  }

}

#endregion Designer generated code
