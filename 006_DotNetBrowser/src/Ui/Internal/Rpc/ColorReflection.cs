/*
 * Builds the protobuf reflection descriptor for the Color message from embedded serialized bytes,
 * with no other descriptors as dependencies, and exposes it through Descriptor. The static
 * constructor runs once, before Descriptor is first read, so outside callers always see it already
 * built.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace DotNetBrowser.Ui.Internal.Rpc {

  internal static class ColorReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ColorReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg51aS9jb2xvci5wcm90bxIDcnBjImQKBUNvbG9yEgsKA3JlZBgBIAEoAhIN",
            "CgVncmVlbhgCIAEoAhIMCgRibHVlGAMgASgCEg0KBWFscGhhGAQgASgCOiLy",
            "4hoeY29tLnRlYW1kZXYuanhicm93c2VyLnVpLkNvbG9yQm0KJWNvbS50ZWFt",
            "ZGV2Lmp4YnJvd3Nlci51aS5pbnRlcm5hbC5ycGNCCkNvbG9yUHJvdG+qAh1E",
            "b3ROZXRCcm93c2VyLlVpLkludGVybmFsLlJwY5IDCQgCwj4EEAMYAJLkGgpD",
            "b2xvclByb3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3RvYnVmL2NwcF9m",
            "ZWF0dXJlcy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.Color), global::DotNetBrowser.Ui.Internal.Rpc.Color.Parser, new[]{ "Red", "Green", "Blue", "Alpha" }, null, null, null)
          }));
    }
    #endregion

  }
}
