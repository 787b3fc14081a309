/*
 * Holds the protobuf file descriptor for the mouse-button schema, built once on first use and
 * exposed through Descriptor so Protobuf reflection can map the MouseButton enum. The static
 * constructor joins the Base64 fragments, decodes them to the serialized descriptor and passes
 * that to the library, which returns the descriptor stored in the private field the property
 * reads.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Ui.Internal.Rpc {

  /// <summary>Holder for reflection information generated from ui/mouse_button.proto</summary>
  internal static class MouseButtonReflection {
    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once before the first read of Descriptor; the fragments form one valid Base64 value
    /// only when concatenated in exactly this order.
    /// </summary>
    static MouseButtonReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChV1aS9tb3VzZV9idXR0b24ucHJvdG8SA3JwYyr+AQoLTW91c2VCdXR0b24S",
            "HAoYTU9VU0VfQlVUVE9OX1VOU1BFQ0lGSUVEEAASFwoJTk9fQlVUVE9OEAEa",
            "CJrjGgROb25lEhUKB1BSSU1BUlkQAhoImuMaBExlZnQSCgoGTUlERExFEAMS",
            "GAoJU0VDT05EQVJZEAQaCZrjGgVSaWdodBIICgRCQUNLEAUSCwoHRk9SV0FS",
            "RBAGEgoKBkVSQVNFUhAHGliK4xokY29tLnRlYW1kZXYuanhicm93c2VyLnVp",
            "Lk1vdXNlQnV0dG9ukuMaLERvdE5ldEJyb3dzZXIuSW5wdXQuTW91c2UuRXZl",
            "bnRzLk1vdXNlQnV0dG9uQnkKJWNvbS50ZWFtZGV2Lmp4YnJvd3Nlci51aS5p",
            "bnRlcm5hbC5ycGNCEE1vdXNlQnV0dG9uUHJvdG+qAh1Eb3ROZXRCcm93c2Vy",
            "LlVpLkludGVybmFsLlJwY5IDCQgCwj4EEAMYAJLkGhBNb3VzZUJ1dHRvblBy",
            "b3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3RvYnVmL2NwcF9mZWF0dXJl",
            "cy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
      // No dependency descriptors are needed, and MouseButton is registered as the file's only
      // generated enum, with null for extensions and message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Ui.Internal.Rpc.MouseButton), }, null, null));
    }
    #endregion
  }

}

#endregion Designer generated code
