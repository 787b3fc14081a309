/*
 * Builds the protobuf file descriptor for engine/rendering_mode.proto once, in a static
 * constructor. It decodes the embedded Base64 bytes, parses them, and maps them to the
 * RenderingMode CLR enum. It publishes the result through the Descriptor property.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Engine.Internal.Rpc {

  /// <summary>Holder for reflection information generated from engine/rendering_mode.proto</summary>
  internal static class RenderingModeReflection {
    #region Descriptor
    /// <summary>File descriptor for engine/rendering_mode.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor has already filled the field before this getter's first use. The
      // same instance is returned every time.
      get { return descriptor; }
    }
    /// <summary>
    /// Set only in the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime executes this exactly once, before any member of the class is accessed.
    /// </summary>
    static RenderingModeReflection() {
      // Pieces are joined and then Base64-decoded. Any invalid piece throws FormatException and
      // leaves the class unusable.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChtlbmdpbmUvcmVuZGVyaW5nX21vZGUucHJvdG8SA3JwYyqvAQoNUmVuZGVy",
            "aW5nTW9kZRIeChpSRU5ERVJJTkdfTU9ERV9VTlNQRUNJRklFRBAAEhgKFEhB",
            "UkRXQVJFX0FDQ0VMRVJBVEVEEAESDgoKT0ZGX1NDUkVFThACGlSK4xoqY29t",
            "LnRlYW1kZXYuanhicm93c2VyLmVuZ2luZS5SZW5kZXJpbmdNb2RlkuMaIkRv",
            "dE5ldEJyb3dzZXIuRW5naW5lLlJlbmRlcmluZ01vZGVCfgoiY29tLnRlYW1k",
            "ZXYuanhicm93c2VyLmludGVybmFsLnJwY0ISUmVuZGVyaW5nTW9kZVByb3Rv",
            "qgIhRG90TmV0QnJvd3Nlci5FbmdpbmUuSW50ZXJuYWwuUnBjkgMJCALCPgQQ",
            "AxgAkuQaElJlbmRlcmluZ01vZGVQcm90b2IIZWRpdGlvbnNw6Qd6Imdvb2ds",
            "ZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96EXJwYy9vcHRpb25zLnBy",
            "b3Rv"));
      // An empty dependency list means no other descriptor is loaded first. RenderingMode is the
      // only enum bound, and message and nested type info are null.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Engine.Internal.Rpc.RenderingMode), }, null, null));
    }
    #endregion
  }
}

#endregion Designer generated code
