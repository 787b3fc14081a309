/*
 * Builds the protobuf file descriptor for the CastMode enum once and exposes it through
 * Descriptor. CastSessionReflection reads this descriptor while building its own, which forces
 * this constructor to run first; it needs no other prior calls.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Cast.Rpc {

  /// <summary>Holder for reflection information generated from cast/cast_mode.proto</summary>
  internal static class CastModeReflection {
    #region Descriptor

    /// <summary>
    /// Null only until the static constructor runs, and never reassigned after that.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion

    #region Static constructor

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
      // No dependency descriptors are passed, so this descriptor is resolved on its own. The
      // single entry in the first array binds the CastMode CLR enum, and the null extension and
      // message slots mean there are no message classes or parsers to map.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Cast.Rpc.CastMode), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
