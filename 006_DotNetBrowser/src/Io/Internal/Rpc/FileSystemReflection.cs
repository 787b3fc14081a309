/*
 * Builds the protobuf file descriptor for io/file_system.proto once and exposes it through a
 * static property. The static constructor decodes the embedded descriptor bytes and pairs them
 * with four generated message types, their parsers and property names, so reflection can map
 * descriptor fields to CLR properties.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace DotNetBrowser.Io.Internal.Rpc {

  /// <summary>Holder for reflection information generated from io/file_system.proto</summary>
  internal static class FileSystemReflection {

    #region Descriptor
    /// <summary>File descriptor for io/file_system.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor, which the runtime runs before the first access to
    /// Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static FileSystemReflection() {
      // The base64 chunks are joined and decoded into the serialized descriptor bytes that
      // FromGeneratedCode parses.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRpby9maWxlX3N5c3RlbS5wcm90bxIDcnBjIhkKCEZpbGVOYW1lEg0KBXZh",
            "bHVlGAEgASgJIhkKCEZpbGVQYXRoEg0KBXZhbHVlGAEgASgJIjAKDEZpbGVQ",
            "YXRoTGlzdBIgCglmaWxlX3BhdGgYASADKAsyDS5ycGMuRmlsZVBhdGgiGwoK",
            "Rm9sZGVyUGF0aBINCgV2YWx1ZRgBIAEoCUJoCiJjb20udGVhbWRldi5qeGJy",
            "b3dzZXIuaW50ZXJuYWwucnBjQglGaWxlUHJvdG+qAh1Eb3ROZXRCcm93c2Vy",
            "LklvLkludGVybmFsLlJwY5IDCQgCwj4EEAMYAJLkGglGaWxlUHJvdG9iCGVk",
            "aXRpb25zcOkHeiJnb29nbGUvcHJvdG9idWYvY3BwX2ZlYXR1cmVzLnByb3Rv",
            "ehFycGMvb3B0aW9ucy5wcm90bw=="));
      // The four type entries follow the order of the messages in the descriptor. Each
      // property-name array maps one field to a CLR property. The nulls mean no oneofs, nested
      // enums, extensions or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Io.Internal.Rpc.FileName), global::DotNetBrowser.Io.Internal.Rpc.FileName.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Io.Internal.Rpc.FilePath), global::DotNetBrowser.Io.Internal.Rpc.FilePath.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Io.Internal.Rpc.FilePathList), global::DotNetBrowser.Io.Internal.Rpc.FilePathList.Parser, new[]{ "FilePath" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Io.Internal.Rpc.FolderPath), global::DotNetBrowser.Io.Internal.Rpc.FolderPath.Parser, new[]{ "Value" }, null, null, null, null)
          }));
    }
    #endregion

  }
}
