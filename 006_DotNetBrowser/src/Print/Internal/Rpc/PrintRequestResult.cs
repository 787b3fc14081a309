/*
 * Protobuf enum of the outcomes of a print request, with OriginalName keeping each wire name.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Print.Internal.Rpc {

  /// <summary>
  /// Defines the possible results of a print request.
  /// </summary>
  internal enum PrintRequestResult {
    [pbr::OriginalName("PRINT_REQUEST_RESULT_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("SUCCESS")] Success = 1,
    /// <summary>
    /// Values 2 and 3 are failures that name what could not be found: the frame, or its render
    /// process.
    /// </summary>
    [pbr::OriginalName("FRAME_NOT_FOUND")] FrameNotFound = 2,
    [pbr::OriginalName("RENDER_PROCESS_NOT_FOUND")] RenderProcessNotFound = 3,
  }

}

#endregion Designer generated code
