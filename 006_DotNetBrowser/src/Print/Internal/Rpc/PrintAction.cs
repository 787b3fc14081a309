/*
 * Protobuf enum that names a print action: show a preview, print, or cancel.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Print.Internal.Rpc {

  /// <summary>
  /// Defines the possible print actions
  /// </summary>
  internal enum PrintAction {
    /// <summary>
    /// Zero is the protobuf default, so an unset action reads as Unspecified rather than as any of
    /// the three actions.
    /// </summary>
    [pbr::OriginalName("PRINT_ACTION_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("SHOW_PREVIEW")] ShowPreview = 1,
    [pbr::OriginalName("PRINT")] Print = 2,
    [pbr::OriginalName("CANCEL")] Cancel = 3,
  }

}

#endregion Designer generated code
