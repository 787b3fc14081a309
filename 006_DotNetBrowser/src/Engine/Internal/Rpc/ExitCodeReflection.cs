/*
 * Builds the protobuf file descriptor for engine/exit_code.proto once, in a static constructor. It
 * decodes embedded Base64 descriptor bytes and links them to the ExitCode CLR enum, which the
 * Descriptor property then exposes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Engine.Internal.Rpc {

  /// <summary>Holder for reflection information generated from engine/exit_code.proto</summary>
  internal static class ExitCodeReflection {
    #region Descriptor
    /// <summary>File descriptor for engine/exit_code.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before this getter's first use. Callers therefore
      // see the built descriptor, or a TypeInitializationException if building failed.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per AppDomain, on first access to any member of this class.
    /// </summary>
    static ExitCodeReflection() {
      // The string pieces are joined before decoding, so the line breaks do not affect the bytes.
      // A malformed piece makes FromBase64String throw FormatException, and the class fails to
      // initialize.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZlbmdpbmUvZXhpdF9jb2RlLnByb3RvEgNycGMqywEKCEV4aXRDb2RlEgYK",
            "Ak9LEAASFQoQVVNFUl9EQVRBX0lOX1VTRRDIARIdChhVU0VSX0RBVEFfQ1JF",
            "QVRJT05fRVJST1IQyQESFAoPUlBDX1NFVFVQX0VSUk9SEMoBEhgKE1VOS05P",
            "V05fUlBDX1NFUlZJQ0UQywESHgoZUEFSRU5UX1BST0NFU1NfVEVSTUlOQVRF",
            "RBDMARIaChVTQU5EQk9YX05PVF9TVVBQT1JURUQQzQESFQoQQVVUT19ERV9F",
            "TEVWQVRFRBDOAUJ0CiJjb20udGVhbWRldi5qeGJyb3dzZXIuaW50ZXJuYWwu",
            "cnBjQg1FeGl0Q29kZVByb3RvqgIhRG90TmV0QnJvd3Nlci5FbmdpbmUuSW50",
            "ZXJuYWwuUnBjkgMJCALCPgQQAxgAkuQaDUV4aXRDb2RlUHJvdG9iCGVkaXRp",
            "b25zcOkHeiJnb29nbGUvcHJvdG9idWYvY3BwX2ZlYXR1cmVzLnByb3RvehFy",
            "cGMvb3B0aW9ucy5wcm90bw=="));
      // The empty array means no other descriptor is loaded first. ExitCode is passed as the only
      // enum type, and null is passed for message and nested type info.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Engine.Internal.Rpc.ExitCode), }, null, null));
    }
    #endregion
  }
}

#endregion Designer generated code
