/*
 * Builds the Protobuf file descriptor for the media device type schema once, in the static
 * constructor, from serialized descriptor data embedded as Base64 text. The descriptor declares no
 * dependency files and binds the generated MediaDeviceType enum. Descriptor returns the cached
 * result.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Media.Internal.Rpc {

  /// <summary>Holder for reflection information generated from media/media_device_type.proto</summary>
  internal static partial class MediaDeviceTypeReflection {
    #region Descriptor
    /// <summary>File descriptor for media/media_device_type.proto</summary>
    public static pbr::FileDescriptor Descriptor {
        get { return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor, which the runtime runs before Descriptor is first read.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static MediaDeviceTypeReflection() {
      // The Base64 pieces are joined and decoded into the serialized descriptor bytes; the text
      // must stay exactly as generated for the schema.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch1tZWRpYS9tZWRpYV9kZXZpY2VfdHlwZS5wcm90bxIJcnBjLm1lZGlhKs8B",
            "Cg9NZWRpYURldmljZVR5cGUSIQodTUVESUFfREVWSUNFX1RZUEVfVU5TUEVD",
            "SUZJRUQQABIdChlNRURJQV9ERVZJQ0VfVFlQRV9VTktOT1dOEAESEAoMQVVE",
            "SU9fREVWSUNFEAISEAoMVklERU9fREVWSUNFEAMaVorjGitjb20udGVhbWRl",
            "di5qeGJyb3dzZXIubWVkaWEuTWVkaWFEZXZpY2VUeXBlkuMaI0RvdE5ldEJy",
            "b3dzZXIuTWVkaWEuTWVkaWFEZXZpY2VUeXBlQocBCihjb20udGVhbWRldi5q",
            "eGJyb3dzZXIubWVkaWEuaW50ZXJuYWwucnBjQhRNZWRpYURldmljZVR5cGVQ",
            "cm90b6oCIERvdE5ldEJyb3dzZXIuTWVkaWEuSW50ZXJuYWwuUnBjkgMJCALC",
            "PgQQAxgAkuQaFE1lZGlhRGV2aWNlVHlwZVByb3RvYghlZGl0aW9uc3DpB3oi",
            "Z29vZ2xlL3Byb3RvYnVmL2NwcF9mZWF0dXJlcy5wcm90b3oRcnBjL29wdGlv",
            "bnMucHJvdG8="));
      // FromGeneratedCode parses the bytes. The empty array supplies no dependency descriptors,
      // and the type info maps only the MediaDeviceType enum; the two nulls mean no extensions and
      // no message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Media.Internal.Rpc.MediaDeviceType), }, null, null));
    }
    #endregion
  }
}

#endregion Designer generated code
