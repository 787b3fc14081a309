/*
 * Builds the protobuf FileDescriptor for the ProxyType enum once and hands it out through
 * Descriptor. The static constructor turns the base64 text into serialized descriptor bytes.
 * FromGeneratedCode then links those bytes to the ProxyType CLR enum, with no imported files and
 * no message types.
 */
using Google.Protobuf.Reflection;

namespace DotNetBrowser.Net.Internal.Rpc {

    internal static class ProxyTypeReflection {
        private static global::Google.Protobuf.Reflection.FileDescriptor descriptor;

        public static global::Google.Protobuf.Reflection.FileDescriptor Descriptor {
            get { return descriptor; }
        }

        /// <summary>
        /// The runtime runs this once, before the first read of Descriptor, so the field is set
        /// before any caller can see it.
        /// </summary>
        static ProxyTypeReflection() {
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                  "ChRuZXQvcHJveHlfdHlwZS5wcm90bxIHcnBjLm5ldCpqCglQcm94eVR5cGUS",
                  "GgoWUFJPWFlfVFlQRV9VTlNQRUNJRklFRBAAEgoKBkRJUkVDVBABEggKBEhU",
                  "VFAQAhIJCgVIVFRQUxADEgoKBlNPQ0tTNBAEEgoKBlNPQ0tTNRAFEggKBFFV",
                  "SUMQBkJ9Cixjb20udGVhbWRldi5qeGJyb3dzZXIubmV0LnByb3h5LmludGVy",
                  "bmFsLnJwY0IOUHJveHlUeXBlUHJvdG+qAh5Eb3ROZXRCcm93c2VyLk5ldC5J",
                  "bnRlcm5hbC5ScGOSAwkIAsI+BBADGACS5BoOUHJveHlUeXBlUHJvdG9iCGVk",
                  "aXRpb25zcOkHeiJnb29nbGUvcHJvdG9idWYvY3BwX2ZlYXR1cmVzLnByb3Rv",
                  "ehFycGMvb3B0aW9ucy5wcm90bw=="));
            // The empty array means the descriptor imports no other files. ProxyType is the only
            // enum registered here.
            descriptor = FileDescriptor.FromGeneratedCode(descriptorData,
                new FileDescriptor[] { },
                new GeneratedClrTypeInfo(new[] {typeof(ProxyType), }, null, null));
        }
    }
}
