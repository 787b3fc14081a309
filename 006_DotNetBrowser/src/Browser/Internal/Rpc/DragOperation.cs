/*
 * Defines the drag operations exchanged over protobuf; each member's OriginalName attribute holds
 * its wire name, so the C# names can differ from the schema.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Browser.Internal.Rpc {

  /// <summary>Holder for enum DragOperation.</summary>
  internal enum DragOperation {
    /// <summary>
    /// Zero is the protobuf default, so an unset field reads as Unspecified rather than None.
    /// </summary>
    [pbr::OriginalName("DRAG_OPERATION_UNSPECIFIED")] Unspecified = 0,
    /// <summary>
    /// None is 1, not 0, and all later values are distinct powers of two.
    /// </summary>
    [pbr::OriginalName("OPERATION_NONE")] OperationNone = 1,
    [pbr::OriginalName("OPERATION_COPY")] OperationCopy = 2,
    [pbr::OriginalName("OPERATION_GENERIC")] OperationGeneric = 4,
    [pbr::OriginalName("OPERATION_PRIVATE")] OperationPrivate = 8,
    [pbr::OriginalName("OPERATION_MOVE")] OperationMove = 16,
    [pbr::OriginalName("OPERATION_DELETE")] OperationDelete = 32,
    [pbr::OriginalName("OPERATION_LINK")] OperationLink = 64,
  }

}

#endregion Designer generated code
