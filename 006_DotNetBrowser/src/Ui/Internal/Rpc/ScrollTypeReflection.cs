/*
 * Builds the protobuf reflection descriptor for the file that defines the ScrollType enum and
 * exposes it through Descriptor. The static constructor decodes embedded base64 descriptor bytes
 * and links the result to the ScrollType CLR enum. The runtime runs it once, before Descriptor is
 * first read, so the property never returns an unset field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Ui.Internal.Rpc {

  /// <summary>Holder for reflection information generated from rpc/ui/scroll_type.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal static partial class ScrollTypeReflection {
    #region Descriptor
    /// <summary>File descriptor for rpc/ui/scroll_type.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and never reassigned afterward.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static ScrollTypeReflection() {
      // The joined string pieces must form valid base64, or type initialization fails on first
      // use.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChR1aS9zY3JvbGxfdHlwZS5wcm90bxIDcnBjKqkBCgpTY3JvbGxUeXBlEhsK",
            "F1NDUk9MTF9UWVBFX1VOU1BFQ0lGSUVEEAASDwoLVU5JVF9TQ1JPTEwQARIQ",
            "CgxCTE9DS19TQ1JPTEwQAhpbiuMaI2NvbS50ZWFtZGV2Lmp4YnJvd3Nlci51",
            "aS5TY3JvbGxUeXBlkuMaMERvdE5ldEJyb3dzZXIuSW5wdXQuTW91c2UuRXZl",
            "bnRzLk1vdXNlU2Nyb2xsVHlwZUJ3CiVjb20udGVhbWRldi5qeGJyb3dzZXIu",
            "dWkuaW50ZXJuYWwucnBjQg9TY3JvbGxUeXBlUHJvdG+qAh1Eb3ROZXRCcm93",
            "c2VyLlVpLkludGVybmFsLlJwY5IDCQgCwj4EEAMYAJLkGg9TY3JvbGxUeXBl",
            "UHJvdG9iCGVkaXRpb25zcOkHeiJnb29nbGUvcHJvdG9idWYvY3BwX2ZlYXR1",
            "cmVzLnByb3RvehFycGMvb3B0aW9ucy5wcm90bw=="));
      // ScrollType is named as the file's only top-level enum, and the nulls mean no extensions
      // and no message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Ui.Internal.Rpc.ScrollType), }, null, null));
    }
    #endregion
  }
}

#endregion Designer generated code
