/*
 * Builds the protobuf file descriptor for the display-mode schema the first time the class is
 * touched, then exposes it through the static Descriptor property. The static constructor decodes
 * the embedded Base64 descriptor bytes and registers DisplayMode as the schema's only generated
 * CLR enum.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Browser.Internal.Rpc {

  /// <summary>Holder for reflection information generated from rpc/browser/display_mode.proto</summary>
  internal static class DisplayModeReflection {

    #region Descriptor
    /// <summary>File descriptor for rpc/browser/display_mode.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // This is never null after a successful read, because the static constructor has already run
      // and set the field.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static DisplayModeReflection() {
      // The chunks are joined before decoding, so where they are split does not matter; malformed
      // text would throw FormatException and fail type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chpicm93c2VyL2Rpc3BsYXlfbW9kZS5wcm90bxILcnBjLmJyb3dzZXIqlwEK",
            "C0Rpc3BsYXlNb2RlEhwKGERJU1BMQVlfTU9ERV9VTlNQRUNJRklFRBAAEgsK",
            "B0JST1dTRVIQARIOCgpNSU5JTUFMX1VJEAISDgoKU1RBTkRBTE9ORRADEg4K",
            "CkZVTExTQ1JFRU4QBBotiuMaKWNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5icm93",
            "c2VyLkRpc3BsYXlNb2RlQoMBCipjb20udGVhbWRldi5qeGJyb3dzZXIuYnJv",
            "d3Nlci5pbnRlcm5hbC5ycGNCEERpc3BsYXlNb2RlUHJvdG+qAiJEb3ROZXRC",
            "cm93c2VyLkJyb3dzZXIuSW50ZXJuYWwuUnBjkgMJCALCPgQQAxgAkuQaEERp",
            "c3BsYXlNb2RlUHJvdG9iCGVkaXRpb25zcOkHeiJnb29nbGUvcHJvdG9idWYv",
            "Y3BwX2ZlYXR1cmVzLnByb3RvehFycGMvb3B0aW9ucy5wcm90bw=="));
      // No dependency descriptors are passed, and no extensions or message types are registered,
      // only the single enum.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Browser.Internal.Rpc.DisplayMode), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
