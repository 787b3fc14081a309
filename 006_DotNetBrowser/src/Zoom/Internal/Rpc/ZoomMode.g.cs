#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Zoom.Internal.Rpc {

  /// <summary>Holder for reflection information generated from rpc/zoom/zoom_mode.proto</summary>
  internal static class ZoomModeReflection {

    #region Descriptor
    /// <summary>File descriptor for rpc/zoom/zoom_mode.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ZoomModeReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChR6b29tL3pvb21fbW9kZS5wcm90bxIDcnBjKo4BCghab29tTW9kZRIZChVa",
            "T09NX01PREVfVU5TUEVDSUZJRUQQABIOCgpQRVJfT1JJR0lOEAESDwoLUEVS",
            "X0JST1dTRVIQAhpGiuMaI2NvbS50ZWFtZGV2Lmp4YnJvd3Nlci56b29tLlpv",
            "b21Nb2RlkuMaG0RvdE5ldEJyb3dzZXIuWm9vbS5ab29tTW9kZUJ3Cidjb20u",
            "dGVhbWRldi5qeGJyb3dzZXIuem9vbS5pbnRlcm5hbC5ycGNCDVpvb21Nb2Rl",
            "UHJvdG+qAh9Eb3ROZXRCcm93c2VyLlpvb20uSW50ZXJuYWwuUnBjkgMJCALC",
            "PgQQAxgAkuQaDVpvb21Nb2RlUHJvdG9iCGVkaXRpb25zcOkHeiJnb29nbGUv",
            "cHJvdG9idWYvY3BwX2ZlYXR1cmVzLnByb3RvehFycGMvb3B0aW9ucy5wcm90",
            "bw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Zoom.Internal.Rpc.ZoomMode), }, null));
    }
    #endregion
  }
}

#endregion Designer generated code
