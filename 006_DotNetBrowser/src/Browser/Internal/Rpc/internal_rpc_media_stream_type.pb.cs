/*
 * Builds the protobuf file descriptor that registers the MediaStreamType enum during type
 * initialization. Descriptor then exposes it for reflection-based lookups. The descriptor has no
 * dependencies, so no other reflection class has to load first.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Static variables and AOT registration
namespace DotNetBrowser.Browser.Internal.Rpc {
internal static class MediaStreamTypeReflection {

#region Descriptor
public static pbr::FileDescriptor Descriptor {
get { return descriptor; }
}
/// <summary>
/// Only the static constructor assigns this, and the runtime runs that constructor before
/// Descriptor is first read.
/// </summary>
private static pbr::FileDescriptor descriptor;

static MediaStreamTypeReflection() {
// Joins the base64 chunks in order and decodes them into the serialized descriptor bytes. Changing
// any chunk changes those bytes.
byte[] descriptorData = global::System.Convert.FromBase64String(
string.Concat(
"Ch9icm93c2VyL21lZGlhX3N0cmVhbV90eXBlLnByb3RvEgNycGMqigEKD01l",
"ZGlhU3RyZWFtVHlwZRIJCgVBVURJTxAAEgkKBVZJREVPEAEaYYrjGi1jb20u",
"dGVhbWRldi5qeGJyb3dzZXIuYnJvd3Nlci5NZWRpYVN0cmVhbVR5cGWS4xos",
"RG90TmV0QnJvd3Nlci5Ccm93c2VyLkV2ZW50cy5NZWRpYVN0cmVhbVR5cGVC",
"iwEKKmNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5icm93c2VyLmludGVybmFsLnJw",
"Y0IUTWVkaWFTdHJlYW1UeXBlUHJvdG+qAiJEb3ROZXRCcm93c2VyLkJyb3dz",
"ZXIuSW50ZXJuYWwuUnBjkgMJCALCPgQQAxgAkuQaFE1lZGlhU3RyZWFtVHlw",
"ZVByb3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3RvYnVmL2NwcF9mZWF0",
"dXJlcy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
// Passes an empty dependency array and lists MediaStreamType as the one generated enum, with no
// message types.
descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
new pbr::FileDescriptor[] { },
new pbr::GeneratedClrTypeInfo(new[] { typeof(global::DotNetBrowser.Browser.Internal.Rpc.MediaStreamType), }, null, null));
}
#endregion

}
}
#endregion
