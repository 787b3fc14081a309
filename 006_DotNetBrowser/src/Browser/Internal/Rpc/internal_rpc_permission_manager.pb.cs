/*
 * Builds the protobuf file descriptor for the RequestPermission messages during type
 * initialization and exposes it through Descriptor. The static constructor decodes the embedded
 * descriptor bytes. It then links them against the Empty, identifiers and permission-type
 * descriptors, so those reflection classes initialize first. Finally it registers the generated
 * CLR message types with their parsers, property names and oneof names.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Static variables and AOT registration
namespace DotNetBrowser.Browser.Internal.Rpc {
/// <summary>
/// The first read of Descriptor runs the static constructor, so the descriptor is built lazily,
/// once per application domain.
/// </summary>
internal static class PermissionManagerReflection {

#region Descriptor
public static pbr::FileDescriptor Descriptor {
get { return descriptor; }
}
/// <summary>
/// Only the static constructor assigns this, and it is never reassigned afterwards.
/// </summary>
private static pbr::FileDescriptor descriptor;

static PermissionManagerReflection() {
// The concatenated base64 text decodes to the serialized descriptor. Any edit must still yield
// bytes that FromGeneratedCode accepts together with the dependencies and type info passed below.
byte[] descriptorData = global::System.Convert.FromBase64String(
string.Concat(
"CiBicm93c2VyL3Blcm1pc3Npb25fbWFuYWdlci5wcm90bxIDcnBjGhtnb29n",
"bGUvcHJvdG9idWYvZW1wdHkucHJvdG8aFXJwYy9pZGVudGlmaWVycy5wcm90",
"bxohcnBjL2Jyb3dzZXIvcGVybWlzc2lvbl90eXBlLnByb3RvIvcDChFSZXF1",
"ZXN0UGVybWlzc2lvbhIaCgZ0YXJnZXQYASABKAsyCi5Qcm9maWxlSWQSEwoJ",
"c3Vic2NyaWJlGAIgASgISAASMQoHcmVxdWVzdBgDIAEoCzIeLnJwYy5SZXF1",
"ZXN0UGVybWlzc2lvbi5SZXF1ZXN0SAASMwoIcmVzcG9uc2UYBCABKAsyHy5y",
"cGMuUmVxdWVzdFBlcm1pc3Npb24uUmVzcG9uc2VIABqwAQoHUmVxdWVzdBIa",
"CghmcmFtZV9pZBgBIAEoCzIILkZyYW1lSWQSCwoDdXJsGAIgASgJEiwKD3Bl",
"cm1pc3Npb25fdHlwZRgDIAEoDjITLnJwYy5QZXJtaXNzaW9uVHlwZTpO8uIa",
"SmNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5wZXJtaXNzaW9uLmNhbGxiYWNrLlJl",
"cXVlc3RQZXJtaXNzaW9uQ2FsbGJhY2suUGFyYW1zGowBCghSZXNwb25zZRIn",
"CgVncmFudBgBIAEoCzIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eUgAEiYKBGRl",
"bnkYAiABKAsyFi5nb29nbGUucHJvdG9idWYuRW1wdHlIABIlCgNhc2sYAyAB",
"KAsyFi5nb29nbGUucHJvdG9idWYuRW1wdHlIAEIICgZhY3Rpb25CBwoFc3Rh",
"Z2UyXgoRUGVybWlzc2lvbk1hbmFnZXISSQoTT25SZXF1ZXN0UGVybWlzc2lv",
"bhIWLnJwYy5SZXF1ZXN0UGVybWlzc2lvbhoWLnJwYy5SZXF1ZXN0UGVybWlz",
"c2lvbigBMAFCjwEKKmNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5icm93c2VyLmlu",
"dGVybmFsLnJwY0IWUGVybWlzc2lvbk1hbmFnZXJQcm90b6oCIkRvdE5ldEJy",
"b3dzZXIuQnJvd3Nlci5JbnRlcm5hbC5ScGOSAwkIAsI+BBADGACS5BoWUGVy",
"bWlzc2lvbk1hbmFnZXJQcm90b2IIZWRpdGlvbnNw6Qd6Imdvb2dsZS9wcm90",
"b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96EXJwYy9vcHRpb25zLnByb3Rv"));
// Registers RequestPermission with properties Target, Subscribe, Request and Response under the
// oneof Stage. It also registers the nested Request type (FrameId, Url, PermissionType) and the
// nested Response type (Grant, Deny, Ask under the oneof Action). The name arrays map to the
// descriptor's fields in order, so adding or reordering fields requires matching changes here.
descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Browser.Internal.Rpc.PermissionTypeReflection.Descriptor, },
new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.RequestPermission), global::DotNetBrowser.Browser.Internal.Rpc.RequestPermission.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] {
new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.RequestPermission.Types.Request), global::DotNetBrowser.Browser.Internal.Rpc.RequestPermission.Types.Request.Parser, new[]{ "FrameId", "Url", "PermissionType" }, null, null, null, null),
new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.RequestPermission.Types.Response), global::DotNetBrowser.Browser.Internal.Rpc.RequestPermission.Types.Response.Parser, new[]{ "Grant", "Deny", "Ask" }, new[]{ "Action" }, null, null, null)})
}));
}
#endregion

}
}
#endregion
