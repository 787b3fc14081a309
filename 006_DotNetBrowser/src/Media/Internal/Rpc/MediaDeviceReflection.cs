/*
 * Builds the protobuf file descriptor for the MediaDevice and MediaDeviceList messages once, so
 * the protobuf runtime can reflect over and parse them. The static constructor decodes an embedded
 * serialized descriptor, links it to the two descriptors it depends on, and binds each message to
 * its CLR type, parser and property names; Descriptor then returns that shared instance.
 */
using DotNetBrowser.Internal.Rpc;

namespace DotNetBrowser.Media.Internal.Rpc {
  internal static class MediaDeviceReflection {
    /// <summary>
    /// Set only by the static constructor, which the runtime finishes before any read of
    /// Descriptor.
    /// </summary>
    private static Google.Protobuf.Reflection.FileDescriptor descriptor;

    public static Google.Protobuf.Reflection.FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static MediaDeviceReflection() {
      byte[] __decodedBytes__ = System.Convert.FromBase64String(
          "ChhtZWRpYS9tZWRpYV9kZXZpY2UucHJvdG8SA3JwYxoVcnBjL2lkZW50aWZp"
          + "ZXJzLnByb3RvGiFycGMvbWVkaWEvbWVkaWFfZGV2aWNlX3R5cGUucHJvdG8i"
          + "jgEKC01lZGlhRGV2aWNlEhoKAmlkGAEgASgLMg4uTWVkaWFEZXZpY2VJZBIM"
          + "CgRuYW1lGAIgASgJEigKBHR5cGUYAyABKA4yGi5ycGMubWVkaWEuTWVkaWFE"
          + "ZXZpY2VUeXBlOivy4honY29tLnRlYW1kZXYuanhicm93c2VyLm1lZGlhLk1l"
          + "ZGlhRGV2aWNlIjkKD01lZGlhRGV2aWNlTGlzdBImCgxtZWRpYV9kZXZpY2UY"
          + "ASADKAsyEC5ycGMuTWVkaWFEZXZpY2VCfwooY29tLnRlYW1kZXYuanhicm93"
          + "c2VyLm1lZGlhLmludGVybmFsLnJwY0IQTWVkaWFEZXZpY2VQcm90b6oCIERv"
          + "dE5ldEJyb3dzZXIuTWVkaWEuSW50ZXJuYWwuUnBjkgMJCALCPgQQAxgAkuQa"
          + "EE1lZGlhRGV2aWNlUHJvdG9iCGVkaXRpb25zcOkHeiJnb29nbGUvcHJvdG9i"
          + "dWYvY3BwX2ZlYXR1cmVzLnByb3RvehFycGMvb3B0aW9ucy5wcm90bw==");
      // Reading the two dependency Descriptor properties runs their own static initializers first.
      // Property names are matched to fields by position, so MediaDevice's three fields map to Id,
      // Name and Type in that order.
      descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(__decodedBytes__,
          new Google.Protobuf.Reflection.FileDescriptor[] { DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Media.Internal.Rpc.MediaDeviceTypeReflection.Descriptor, },
          new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Media.Internal.Rpc.MediaDevice), global::DotNetBrowser.Media.Internal.Rpc.MediaDevice.Parser, new[]{ "Id", "Name", "Type" }, null, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Media.Internal.Rpc.MediaDeviceList), global::DotNetBrowser.Media.Internal.Rpc.MediaDeviceList.Parser, new[]{ "MediaDevice" }, null, null, null, null)
          }));
    }
    #region Static variables
    #endregion
  }
}
