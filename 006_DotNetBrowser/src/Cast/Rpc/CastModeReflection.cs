/*
 * Builds the protobuf file descriptor that backs the CastMode enum and exposes it through a
 * read-only property. The static constructor decodes an embedded Base64 string into descriptor
 * bytes and hands them to FromGeneratedCode along with the CLR type to bind. The runtime runs that
 * constructor once, before any member of the class is first used, so Descriptor is already set
 * when it is read.
 */
namespace DotNetBrowser.Cast.Rpc {

  /// <summary>Holder for reflection information generated from cast/cast_mode.proto</summary>
  internal static class CastModeReflection {
    #region Descriptor
    /// <summary>
    /// Assigned only by the static constructor and never changed afterward.
    /// </summary>
    private static Google.Protobuf.Reflection.FileDescriptor descriptor;
    
    public static Google.Protobuf.Reflection.FileDescriptor Descriptor {
      get { return descriptor; }
    }
    
    static CastModeReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRjYXN0L2Nhc3RfbW9kZS5wcm90bxIIcnBjLmNhc3QqrQEKCENhc3RNb2Rl",
            "EhkKFUNBU1RfTU9ERV9VTlNQRUNJRklFRBAAEhAKDFBSRVNFTlRBVElPThAB",
            "EgsKB0JST1dTRVIQAhIKCgZTQ1JFRU4QAxITCg9SRU1PVEVfUExBWUJBQ0sQ",
            "BBpGiuMaI2NvbS50ZWFtZGV2Lmp4YnJvd3Nlci5jYXN0LkNhc3RNb2RlkuMa",
            "G0RvdE5ldEJyb3dzZXIuQ2FzdC5DYXN0TW9kZUJuCidjb20udGVhbWRldi5q",
            "eGJyb3dzZXIuY2FzdC5pbnRlcm5hbC5ycGNCDUNhc3RNb2RlUHJvdG+qAhZE",
            "b3ROZXRCcm93c2VyLkNhc3QuUnBjkgMJCALCPgQQAxgAkuQaDUNhc3RNb2Rl",
            "UHJvdG9iCGVkaXRpb25zcOkHeiJnb29nbGUvcHJvdG9idWYvY3BwX2ZlYXR1",
            "cmVzLnByb3RvehFycGMvb3B0aW9ucy5wcm90bw=="));
      // The dependency array is empty, and the type info registers CastMode as the only enum, with
      // null for extensions and message types.
      descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
          new Google.Protobuf.Reflection.FileDescriptor[] { },
          new Google.Protobuf.Reflection.GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Cast.Rpc.CastMode), }, null, null));
    }
    #endregion
    
  }
}
