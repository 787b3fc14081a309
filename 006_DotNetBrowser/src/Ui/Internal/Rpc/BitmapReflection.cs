/*
 * Builds the protobuf reflection descriptor for the Bitmap message once, by decoding embedded
 * descriptor bytes and linking them to the geometry descriptor they depend on. Callers read the
 * result through Descriptor, which the static constructor fills before any outside access.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace DotNetBrowser.Ui.Internal.Rpc {

  internal static class BitmapReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Reading GeometryReflection.Descriptor below runs that class's static constructor first, so
    /// the dependency exists before this descriptor is built from it.
    /// </summary>
    static BitmapReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg91aS9iaXRtYXAucHJvdG8SA3JwYxoVcnBjL3VpL2dlb21ldHJ5LnByb3Rv",
            "IlYKBkJpdG1hcBIOCgZwaXhlbHMYASABKAwSFwoEc2l6ZRgCIAEoCzIJLnJw",
            "Yy5TaXplOiPy4hofY29tLnRlYW1kZXYuanhicm93c2VyLnVpLkJpdG1hcEJv",
            "CiVjb20udGVhbWRldi5qeGJyb3dzZXIudWkuaW50ZXJuYWwucnBjQgtCaXRt",
            "YXBQcm90b6oCHURvdE5ldEJyb3dzZXIuVWkuSW50ZXJuYWwuUnBjkgMJCALC",
            "PgQQAxgAkuQaC0JpdG1hcFByb3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3By",
            "b3RvYnVmL2NwcF9mZWF0dXJlcy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Ui.Internal.Rpc.GeometryReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.Bitmap), global::DotNetBrowser.Ui.Internal.Rpc.Bitmap.Parser, new[]{ "Pixels", "Size" }, null, null, null)
          }));
    }
    #endregion

  }
}
