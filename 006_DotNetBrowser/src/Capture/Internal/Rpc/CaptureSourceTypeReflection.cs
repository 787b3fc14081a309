/*
 * Builds the protobuf file descriptor for capture/capture_source_type.proto once, in the static
 * constructor, and exposes it through the read-only Descriptor property. The constructor decodes a
 * base64 string into serialized descriptor bytes and passes them to FromGeneratedCode with no
 * dependency descriptors. It registers the CaptureSourceType enum as the only generated CLR type.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.capture.Internal.Rpc {

  /// <summary>Holder for reflection information generated from capture/capture_source_type.proto</summary>
  internal static class CaptureSourceTypeReflection {

    #region Descriptor
    /// <summary>File descriptor for capture/capture_source_type.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor, which the runtime runs before the getter's first
    /// use, so reads see either the built descriptor or a TypeInitializationException.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static CaptureSourceTypeReflection() {
      // The fragments are joined into a single base64 string before decoding, and malformed base64
      // would throw here and leave the type unusable.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiFjYXB0dXJlL2NhcHR1cmVfc291cmNlX3R5cGUucHJvdG8SC3JwYy5jYXB0",
            "dXJlKsIBChFDYXB0dXJlU291cmNlVHlwZRIjCh9DQVBUVVJFX1NPVVJDRV9U",
            "WVBFX1VOU1BFQ0lGSUVEEAASCgoGU0NSRUVOEAESFgoSQVBQTElDQVRJT05f",
            "V0lORE9XEAISCwoHQlJPV1NFUhADGleK4xovY29tLnRlYW1kZXYuanhicm93",
            "c2VyLmNhcHR1cmUuQ2FwdHVyZVNvdXJjZVR5cGWS4xogRG90TmV0QnJvd3Nl",
            "ci5DYXB0dXJlLlNvdXJjZVR5cGVCjwEKKmNvbS50ZWFtZGV2Lmp4YnJvd3Nl",
            "ci5jYXB0dXJlLmludGVybmFsLnJwY0IWQ2FwdHVyZVNvdXJjZVR5cGVQcm90",
            "b6oCIkRvdE5ldEJyb3dzZXIuY2FwdHVyZS5JbnRlcm5hbC5ScGOSAwkIAsI+",
            "BBADGACS5BoWQ2FwdHVyZVNvdXJjZVR5cGVQcm90b2IIZWRpdGlvbnNw6Qd6",
            "Imdvb2dsZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96EXJwYy9vcHRp",
            "b25zLnByb3Rv"));
      // The empty dependency array means no other descriptors are linked, and the two nulls
      // register no extensions and no message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.capture.Internal.Rpc.CaptureSourceType), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
