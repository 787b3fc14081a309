/*
 * Builds the protobuf reflection descriptor for the file that defines the TouchType enum and makes
 * it available through Descriptor. The embedded base64 bytes are decoded in the static
 * constructor, which the runtime runs once before the class is first used.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Ui.Internal.Rpc {

  /// <summary>Holder for reflection information generated from rpc/ui/touch_type.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal static partial class TouchTypeReflection {
    #region Descriptor
    /// <summary>File descriptor for rpc/ui/touch_type.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the cached descriptor, which nothing rebuilds.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static TouchTypeReflection() {
      // The concatenated literals are decoded as one base64 string, and the resulting bytes go
      // unchanged to FromGeneratedCode.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChN1aS90b3VjaF90eXBlLnByb3RvEgNycGMqTQoJVG91Y2hUeXBlEhoKFlRP",
            "VUNIX1RZUEVfVU5TUEVDSUZJRUQQABILCgdQUkVTU0VEEAESCQoFTU9WRUQQ",
            "AhIMCghSRUxFQVNFRBADQn8KJWNvbS50ZWFtZGV2Lmp4YnJvd3Nlci51aS5p",
            "bnRlcm5hbC5ycGNCE1RvdWNoRXZlbnRUeXBlUHJvdG+qAh1Eb3ROZXRCcm93",
            "c2VyLlVpLkludGVybmFsLlJwY5IDCQgCwj4EEAMYAJLkGhNUb3VjaEV2ZW50",
            "VHlwZVByb3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3RvYnVmL2NwcF9m",
            "ZWF0dXJlcy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
      // An empty dependency array and a type info that lists TouchType as the sole enum, with no
      // extensions or messages, tie the descriptor to the CLR enum.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Ui.Internal.Rpc.TouchType), }, null, null));
    }
    #endregion
  }
}

#endregion Designer generated code
