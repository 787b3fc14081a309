/*
 * Builds and caches the protobuf file descriptor for plugin/plugin_type.proto, registering the
 * PluginType enum as its only generated type and linking no other descriptors.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Plugin.Internal.Rpc {

  /// <summary>Holder for reflection information generated from plugin/plugin_type.proto</summary>
  internal static class PluginTypeReflection {
    #region Descriptor
    /// <summary>File descriptor for plugin/plugin_type.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the instance made by the static constructor, which runs before this getter's first
      // use.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per application domain; an exception here surfaces as a
    /// TypeInitializationException.
    /// </summary>
    static PluginTypeReflection() {
      // Concatenates the Base64 pieces and decodes them into the serialized descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhwbHVnaW4vcGx1Z2luX3R5cGUucHJvdG8SA3JwYyqrAQoKUGx1Z2luVHlw",
            "ZRIbChdQTFVHSU5fVFlQRV9VTlNQRUNJRklFRBAAEhIKDkJST1dTRVJfUExV",
            "R0lOEAESGwoXQlJPV1NFUl9JTlRFUk5BTF9QTFVHSU4QAhpPiuMaJ2NvbS50",
            "ZWFtZGV2Lmp4YnJvd3Nlci5wbHVnaW4uUGx1Z2luVHlwZZLjGiBEb3ROZXRC",
            "cm93c2VyLlBsdWdpbnMuUGx1Z2luVHlwZUJ/Ciljb20udGVhbWRldi5qeGJy",
            "b3dzZXIucGx1Z2luLmludGVybmFsLnJwY0IPUGx1Z2luVHlwZVByb3RvqgIh",
            "RG90TmV0QnJvd3Nlci5QbHVnaW4uSW50ZXJuYWwuUnBjkgMJCALCPgQQAxgA",
            "kuQaD1BsdWdpblR5cGVQcm90b2IIZWRpdGlvbnNw6Qd6Imdvb2dsZS9wcm90",
            "b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96EXJwYy9vcHRpb25zLnByb3Rv"));
      // An empty dependency array and an enum-only GeneratedClrTypeInfo with null extension and
      // message entries register just PluginType.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Plugin.Internal.Rpc.PluginType), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
