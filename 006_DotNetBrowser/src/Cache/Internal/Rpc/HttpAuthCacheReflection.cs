/*
 * Holds the protobuf file descriptor for the HTTP auth cache RPC definitions. It is built once, in
 * the static constructor, from an embedded base64 blob and linked to the Empty and identifiers
 * descriptors it depends on.
 */
namespace DotNetBrowser.Cache.Internal.Rpc;

internal static class HttpAuthCacheReflection
{
private static Google.Protobuf.Reflection.FileDescriptor descriptor;

public static Google.Protobuf.Reflection.FileDescriptor Descriptor {
get { return descriptor; }
}

static HttpAuthCacheReflection() {
byte[] descriptorData = global::System.Convert.FromBase64String(
string.Concat(
"ChtjYWNoZS9odHRwX2F1dGhfY2FjaGUucHJvdG8SA3JwYxobZ29vZ2xlL3By",
"b3RvYnVmL2VtcHR5LnByb3RvGhVycGMvaWRlbnRpZmllcnMucHJvdG8yPAoN",
"SHR0cEF1dGhDYWNoZRIrCgVDbGVhchIKLlByb2ZpbGVJZBoWLmdvb2dsZS5w",
"cm90b2J1Zi5FbXB0eUKJAQooY29tLnRlYW1kZXYuanhicm93c2VyLmNhY2hl",
"LmludGVybmFsLnJwY0IVSHR0cEF1dGhDYWNoZVJwY1Byb3RvqgIgRG90TmV0",
"QnJvd3Nlci5DYWNoZS5JbnRlcm5hbC5ScGOSAwkIAsI+BBADGACS5BoVSHR0",
"cEF1dGhDYWNoZVJwY1Byb3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3Rv",
"YnVmL2NwcF9mZWF0dXJlcy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
// A GeneratedClrTypeInfo with every part null binds no C# message classes, so only the descriptor
// itself becomes available.
descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
new Google.Protobuf.Reflection.FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, null, null));
}
}
