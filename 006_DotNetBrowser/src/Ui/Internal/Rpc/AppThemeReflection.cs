/*
 * Builds and caches the Protobuf file descriptor that links the AppTheme type to its schema, so
 * Protobuf reflection can find it. The static constructor decodes embedded bytes into that
 * descriptor, and Descriptor returns the cached result.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Ui.Internal.Rpc {

  /// <summary>Holder for reflection information generated from ui/app_theme.proto</summary>
  internal static class AppThemeReflection {
    #region Descriptor
    /// <summary>File descriptor for ui/app_theme.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static AppThemeReflection() {
      // Base64 text is split across literals and joined before decoding into the serialized
      // descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJ1aS9hcHBfdGhlbWUucHJvdG8SBnJwYy51aSqMAQoIQXBwVGhlbWUSGQoV",
            "QVBQX1RIRU1FX1VOU1BFQ0lGSUVEEAASCQoFTElHSFQQARIICgREQVJLEAIS",
            "CgoGU1lTVEVNEAMaRIrjGiJjb20udGVhbWRldi5qeGJyb3dzZXIuZW5naW5l",
            "LlRoZW1lkuMaGkRvdE5ldEJyb3dzZXIuRW5naW5lLlRoZW1lQnMKJWNvbS50",
            "ZWFtZGV2Lmp4YnJvd3Nlci51aS5pbnRlcm5hbC5ycGNCDUFwcFRoZW1lUHJv",
            "dG+qAh1Eb3ROZXRCcm93c2VyLlVpLkludGVybmFsLlJwY5IDCQgCwj4EEAMY",
            "AJLkGg1BcHBUaGVtZVByb3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3Rv",
            "YnVmL2NwcF9mZWF0dXJlcy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
      // The empty array means no dependency descriptors are resolved. The first array registers
      // AppTheme as a generated enum, with null for extensions and message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Ui.Internal.Rpc.AppTheme), }, null, null));
    }
    #endregion
  }
}

#endregion Designer generated code
