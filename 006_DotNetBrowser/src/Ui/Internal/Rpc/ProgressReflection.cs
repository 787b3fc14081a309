/*
 * Builds the protobuf reflection descriptor for the file that defines the Progress message and
 * exposes it through Descriptor. The static constructor decodes embedded base64 descriptor bytes
 * and registers Progress, its parser and its single property with Google.Protobuf. The runtime
 * runs that constructor before Descriptor is first read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Ui.Internal.Rpc {

  /// <summary>Holder for reflection information generated from rpc/ui/progress.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal static partial class ProgressReflection {
    #region Descriptor
    /// <summary>File descriptor for rpc/ui/progress.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Every read returns the one instance built by the static constructor.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ProgressReflection() {
      // If any piece were malformed, FromBase64String would throw, and that would surface as a
      // TypeInitializationException on first use of the class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChF1aS9wcm9ncmVzcy5wcm90bxIDcnBjIkAKCFByb2dyZXNzEg0KBXZhbHVl",
            "GAEgASgCOiXy4hohY29tLnRlYW1kZXYuanhicm93c2VyLnVpLlByb2dyZXNz",
            "QnMKJWNvbS50ZWFtZGV2Lmp4YnJvd3Nlci51aS5pbnRlcm5hbC5ycGNCDVBy",
            "b2dyZXNzUHJvdG+qAh1Eb3ROZXRCcm93c2VyLlVpLkludGVybmFsLlJwY5ID",
            "CQgCwj4EEAMYAJLkGg1Qcm9ncmVzc1Byb3RvYghlZGl0aW9uc3DpB3oiZ29v",
            "Z2xlL3Byb3RvYnVmL2NwcF9mZWF0dXJlcy5wcm90b3oRcnBjL29wdGlvbnMu",
            "cHJvdG8="));
      // No dependency descriptors are passed, and the file-level info lists no enums or extensions
      // and one message whose property list is just Value.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.Progress), global::DotNetBrowser.Ui.Internal.Rpc.Progress.Parser, new[]{ "Value" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
