/*
 * Builds and caches the protobuf file descriptor for the content capture RPC messages. The static
 * constructor decodes an embedded base64 blob and resolves it against four dependency descriptors.
 * It then binds each described message to its C# class and parser, so capture sources, capture
 * session requests and replies, and the session-started event can be parsed and inspected by
 * reflection. Descriptor is ready as soon as the type is first used.
 */
namespace DotNetBrowser.Capture.Internal.Rpc;

internal static class ContentCaptureReflection
{
/// <summary>
/// Assigned once, in the static constructor, and never changed afterwards.
/// </summary>
private static Google.Protobuf.Reflection.FileDescriptor descriptor;

/// <summary>
/// Reading this property runs the static constructor first, so callers never see the field unset.
/// </summary>
public static Google.Protobuf.Reflection.FileDescriptor Descriptor {
get { return descriptor; }
}

static ContentCaptureReflection() {
// The base64 text is split across string literals and joined before decoding; the resulting bytes
// are a serialized descriptor read only by the call below.
byte[] descriptorData = global::System.Convert.FromBase64String(
string.Concat(
"Ch1jYXB0dXJlL2NvbnRlbnRfY2FwdHVyZS5wcm90bxIDcnBjGhtnb29nbGUv",
"cHJvdG9idWYvZW1wdHkucHJvdG8aFXJwYy9pZGVudGlmaWVycy5wcm90bxol",
"cnBjL2NhcHR1cmUvY2FwdHVyZV9zb3VyY2VfdHlwZS5wcm90bxoTcnBjL3Vp",
"L2JpdG1hcC5wcm90byKoAQoNQ2FwdHVyZVNvdXJjZRIKCgJpZBgBIAEoBRIM",
"CgRuYW1lGAIgASgJEh4KCXRodW1ibmFpbBgDIAEoCzILLnJwYy5CaXRtYXAS",
"LAoEdHlwZRgEIAEoDjIeLnJwYy5jYXB0dXJlLkNhcHR1cmVTb3VyY2VUeXBl",
"Oi/y4horY29tLnRlYW1kZXYuanhicm93c2VyLmNhcHR1cmUuQ2FwdHVyZVNv",
"dXJjZSI1ChFDYXB0dXJlU291cmNlTGlzdBIgCgRpdGVtGAEgAygLMhIucnBj",
"LkNhcHR1cmVTb3VyY2UimQEKFVNlbGVjdGVkQ2FwdHVyZVNvdXJjZRIVCg1j",
"YXB0dXJlX2F1ZGlvGAEgASgIEiQKBnNvdXJjZRgCIAEoCzISLnJwYy5DYXB0",
"dXJlU291cmNlSAASIAoKYnJvd3Nlcl9pZBgDIAEoCzIKLkJyb3dzZXJJZEgA",
"EhkKEWhpZGVfbm90aWZpY2F0aW9uGAQgASgIQgYKBGtpbmQixgEKEkNhcHR1",
"cmVTb3VyY2VzTGlzdBIrCgthcHBfd2luZG93cxgEIAEoCzIWLnJwYy5DYXB0",
"dXJlU291cmNlTGlzdBInCgdzY3JlZW5zGAUgASgLMhYucnBjLkNhcHR1cmVT",
"b3VyY2VMaXN0EigKCGJyb3dzZXJzGAYgASgLMhYucnBjLkNhcHR1cmVTb3Vy",
"Y2VMaXN0OjDy4hosY29tLnRlYW1kZXYuanhicm93c2VyLmNhcHR1cmUuQ2Fw",
"dHVyZVNvdXJjZXMivQQKE1N0YXJ0Q2FwdHVyZVNlc3Npb24SGgoGdGFyZ2V0",
"GAEgASgLMgouQnJvd3NlcklkEhMKCXN1YnNjcmliZRgCIAEoCEgAEjMKB3Jl",
"cXVlc3QYAyABKAsyIC5ycGMuU3RhcnRDYXB0dXJlU2Vzc2lvbi5SZXF1ZXN0",
"SAASNQoIcmVzcG9uc2UYBCABKAsyIS5ycGMuU3RhcnRDYXB0dXJlU2Vzc2lv",
"bi5SZXNwb25zZUgAGswBCgdSZXF1ZXN0EhcKD2F1ZGlvX3JlcXVlc3RlZBgB",
"IAEoCBIaCghmcmFtZV9pZBgCIAEoCzIILkZyYW1lSWQSCwoDdXJsGAMgASgJ",
"EjAKD2NhcHR1cmVfc291cmNlcxgEIAEoCzIXLnJwYy5DYXB0dXJlU291cmNl",
"c0xpc3Q6TfLiGkljb20udGVhbWRldi5qeGJyb3dzZXIuYnJvd3Nlci5jYWxs",
"YmFjay5TdGFydENhcHR1cmVTZXNzaW9uQ2FsbGJhY2suUGFyYW1zGrABCghS",
"ZXNwb25zZRI7ChlzaG93X3NlbGVjdF9zb3VyY2VfZGlhbG9nGAEgASgLMhYu",
"Z29vZ2xlLnByb3RvYnVmLkVtcHR5SAASMwoNc2VsZWN0X3NvdXJjZRgCIAEo",
"CzIaLnJwYy5TZWxlY3RlZENhcHR1cmVTb3VyY2VIABIoCgZjYW5jZWwYAyAB",
"KAsyFi5nb29nbGUucHJvdG9idWYuRW1wdHlIAEIICgZhY3Rpb25CBwoFc3Rh",
"Z2Ui6gEKFUNhcHR1cmVTZXNzaW9uU3RhcnRlZBIlCgpjYXB0dXJlX2lkGAEg",
"ASgLMhEuQ2FwdHVyZVNlc3Npb25JZBIeCgpicm93c2VyX2lkGAIgASgLMgou",
"QnJvd3NlcklkEh0KB2Jyb3dzZXIYAyABKAsyCi5Ccm93c2VySWRIABIkCgZz",
"b3VyY2UYBCABKAsyEi5ycGMuQ2FwdHVyZVNvdXJjZUgAOj3y4ho5Y29tLnRl",
"YW1kZXYuanhicm93c2VyLmJyb3dzZXIuZXZlbnQuQ2FwdHVyZVNlc3Npb25T",
"dGFydGVkQgYKBGtpbmRCfQoqY29tLnRlYW1kZXYuanhicm93c2VyLmNhcHR1",
"cmUuaW50ZXJuYWwucnBjQg1DYXB0dXJlc1Byb3RvqgIiRG90TmV0QnJvd3Nl",
"ci5DYXB0dXJlLkludGVybmFsLlJwY5IDCQgCwj4EEAMYAJLkGg1DYXB0dXJl",
"c1Byb3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3RvYnVmL2NwcF9mZWF0",
"dXJlcy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
// Each dependency is passed through its own Descriptor property, which runs that type's static
// constructor first; this list has to match the imports recorded in the blob for the build to
// resolve.
descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
new Google.Protobuf.Reflection.FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.capture.Internal.Rpc.CaptureSourceTypeReflection.Descriptor, global::DotNetBrowser.Ui.Internal.Rpc.BitmapReflection.Descriptor, },
new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Capture.Internal.Rpc.CaptureSource), global::DotNetBrowser.Capture.Internal.Rpc.CaptureSource.Parser, new[]{ "Id", "Name", "Thumbnail", "Type" }, null, null, null, null),
new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Capture.Internal.Rpc.CaptureSourceList), global::DotNetBrowser.Capture.Internal.Rpc.CaptureSourceList.Parser, new[]{ "Item" }, null, null, null, null),
new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Capture.Internal.Rpc.SelectedCaptureSource), global::DotNetBrowser.Capture.Internal.Rpc.SelectedCaptureSource.Parser, new[]{ "CaptureAudio", "Source", "BrowserId", "HideNotification" }, new[]{ "Kind" }, null, null, null),
new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Capture.Internal.Rpc.CaptureSourcesList), global::DotNetBrowser.Capture.Internal.Rpc.CaptureSourcesList.Parser, new[]{ "AppWindows", "Screens", "Browsers" }, null, null, null, null),
new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Capture.Internal.Rpc.StartCaptureSession), global::DotNetBrowser.Capture.Internal.Rpc.StartCaptureSession.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Capture.Internal.Rpc.StartCaptureSession.Types.Request), global::DotNetBrowser.Capture.Internal.Rpc.StartCaptureSession.Types.Request.Parser, new[]{ "AudioRequested", "FrameId", "Url", "CaptureSources" }, null, null, null, null),
new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Capture.Internal.Rpc.StartCaptureSession.Types.Response), global::DotNetBrowser.Capture.Internal.Rpc.StartCaptureSession.Types.Response.Parser, new[]{ "ShowSelectSourceDialog", "SelectSource", "Cancel" }, new[]{ "Action" }, null, null, null)}),
new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Capture.Internal.Rpc.CaptureSessionStarted), global::DotNetBrowser.Capture.Internal.Rpc.CaptureSessionStarted.Parser, new[]{ "CaptureId", "BrowserId", "Browser", "Source" }, new[]{ "Kind" }, null, null, null)}));
}
}
