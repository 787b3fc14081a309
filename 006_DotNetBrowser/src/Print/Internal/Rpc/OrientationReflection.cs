/*
 * Holds the protobuf file descriptor for the Orientation enum. A static constructor decodes an
 * embedded base64 payload and links it to the Orientation CLR type, and the Descriptor property
 * returns the result. PrintReflection lists this descriptor among its dependencies.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Print.Internal.Rpc {

  internal static class OrientationReflection {

    #region Descriptor
    /// <summary>
    /// Set only by the static constructor, so every reader shares one descriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static OrientationReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdwcmludC9vcmllbnRhdGlvbi5wcm90bxIDcnBjKpcBCgtPcmllbnRhdGlv",
            "bhIbChdPUklFTlRBVElPTl9VTlNQRUNJRklFRBAAEg0KCUxBTkRTQ0FQRRAB",
            "EgwKCFBPUlRSQUlUEAIaTorjGidjb20udGVhbWRldi5qeGJyb3dzZXIucHJp",
            "bnQuT3JpZW50YXRpb26S4xofRG90TmV0QnJvd3Nlci5QcmludC5PcmllbnRh",
            "dGlvbkJ/Cihjb20udGVhbWRldi5qeGJyb3dzZXIucHJpbnQuaW50ZXJuYWwu",
            "cnBjQhBPcmllbnRhdGlvblByb3RvqgIgRG90TmV0QnJvd3Nlci5QcmludC5J",
            "bnRlcm5hbC5ScGOSAwkIAsI+BBADGACS5BoQT3JpZW50YXRpb25Qcm90b2II",
            "ZWRpdGlvbnNw6Qd6Imdvb2dsZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMucHJv",
            "dG96EXJwYy9vcHRpb25zLnByb3Rv"));
      // No dependencies are passed, so the payload is linked without reference to any other
      // descriptor. Only the enum array is filled, and extensions and messages are null.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Print.Internal.Rpc.Orientation), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
