/*
 * Builds the protobuf reflection descriptor for the drag-and-drop RPC schema the first time the
 * class is used, and exposes it through Descriptor. The static constructor decodes the embedded
 * Base64 descriptor bytes. It passes them to FromGeneratedCode together with six dependency
 * descriptors and a tree of CLR message types, parsers and property names. Those dependencies are
 * read from the Descriptor properties of other reflection classes, so building this descriptor
 * first forces their static initialization. The result is a single immutable descriptor shared by
 * every caller.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Browser.Internal.Rpc {

  /// <summary>Holder for reflection information generated from rpc/browser/drag_and_drop.proto</summary>
  internal static class DragAndDropReflection {

    #region Descriptor
    /// <summary>File descriptor for rpc/browser/drag_and_drop.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor always runs before this getter returns, so callers get the built
      // descriptor. If the constructor throws, every access fails with
      // TypeInitializationException.
      get { return descriptor; }
    }
    /// <summary>
    /// This field is written only once, in the static constructor, and is read only through
    /// Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before the first access to any static member. The work stays
    /// lazy, so the decoding and linking cost is paid only when drag-and-drop reflection is
    /// actually needed.
    /// </summary>
    static DragAndDropReflection() {
      // The strings are concatenated before decoding, so the chunk boundaries carry no meaning.
      // Any corruption in the text would make FromBase64String throw FormatException, or make
      // descriptor building fail, either of which breaks type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chticm93c2VyL2RyYWdfYW5kX2Ryb3AucHJvdG8SA3JwYxobZ29vZ2xlL3By",
            "b3RvYnVmL2VtcHR5LnByb3RvGh5nb29nbGUvcHJvdG9idWYvd3JhcHBlcnMu",
            "cHJvdG8aFXJwYy9pZGVudGlmaWVycy5wcm90bxogcnBjL2Jyb3dzZXIvYnJv",
            "d3Nlcl93aWRnZXQucHJvdG8aFXJwYy91aS9nZW9tZXRyeS5wcm90bxoTcnBj",
            "L3VpL2JpdG1hcC5wcm90byInChZJRGF0YU9iamVjdE1vbmlrZXJOYW1lEg0K",
            "BXZhbHVlGAEgASgJItUBCglEcmFnRXZlbnQSHAoIbG9jYXRpb24YASABKAsy",
            "Ci5ycGMuUG9pbnQSIwoPc2NyZWVuX2xvY2F0aW9uGAIgASgLMgoucnBjLlBv",
            "aW50EiAKCWRyb3BfZGF0YRgDIAEoCzINLnJwYy5Ecm9wRGF0YRIrCgRuYW1l",
            "GAQgASgLMhsucnBjLklEYXRhT2JqZWN0TW9uaWtlck5hbWVIABInCgVlbXB0",
            "eRgFIAEoCzIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eUgAQg0KC2RhdGFfb2Jq",
            "ZWN0ItMBCglFbnRlckRyYWcSGgoGdGFyZ2V0GAEgASgLMgouQnJvd3Nlcklk",
            "EhMKCXN1YnNjcmliZRgCIAEoCEgAEikKB3JlcXVlc3QYAyABKAsyFi5ycGMu",
            "RW50ZXJEcmFnLlJlcXVlc3RIABIrCghyZXNwb25zZRgEIAEoCzIXLnJwYy5F",
            "bnRlckRyYWcuUmVzcG9uc2VIABooCgdSZXF1ZXN0Eh0KBWV2ZW50GAIgASgL",
            "Mg4ucnBjLkRyYWdFdmVudBoKCghSZXNwb25zZUIHCgVzdGFnZSLEAQoERHJv",
            "cBIaCgZ0YXJnZXQYASABKAsyCi5Ccm93c2VySWQSEwoJc3Vic2NyaWJlGAIg",
            "ASgISAASJAoHcmVxdWVzdBgDIAEoCzIRLnJwYy5Ecm9wLlJlcXVlc3RIABIm",
            "CghyZXNwb25zZRgEIAEoCzISLnJwYy5Ecm9wLlJlc3BvbnNlSAAaKAoHUmVx",
            "dWVzdBIdCgVldmVudBgCIAEoCzIOLnJwYy5EcmFnRXZlbnQaCgoIUmVzcG9u",
            "c2VCBwoFc3RhZ2UipwMKCVN0YXJ0RHJhZxIaCgZ0YXJnZXQYASABKAsyCi5C",
            "cm93c2VySWQSEwoJc3Vic2NyaWJlGAIgASgISAASKQoHcmVxdWVzdBgDIAEo",
            "CzIWLnJwYy5TdGFydERyYWcuUmVxdWVzdEgAEisKCHJlc3BvbnNlGAQgASgL",
            "MhcucnBjLlN0YXJ0RHJhZy5SZXNwb25zZUgAGvsBCgdSZXF1ZXN0EhwKCGxv",
            "Y2F0aW9uGAEgASgLMgoucnBjLlBvaW50EiAKCWRyb3BfZGF0YRgCIAEoCzIN",
            "LnJwYy5Ecm9wRGF0YRIaChJvcGVyYXRpb25zX2FsbG93ZWQYAyABKAUSHwoK",
            "ZHJhZ19pbWFnZRgEIAEoCzILLnJwYy5CaXRtYXASJQoRZHJhZ19pbWFnZV9v",
            "ZmZzZXQYBSABKAsyCi5ycGMuUG9pbnQSIgoNZHJhZ19pbWFnZV8xeBgGIAEo",
            "CzILLnJwYy5CaXRtYXASKAoUZHJhZ19pbWFnZV8xeF9vZmZzZXQYByABKAsy",
            "Ci5ycGMuUG9pbnQaCgoIUmVzcG9uc2VCBwoFc3RhZ2Uy3wMKC0RyYWdBbmRE",
            "cm9wEiwKBkVuYWJsZRIKLkJyb3dzZXJJZBoWLmdvb2dsZS5wcm90b2J1Zi5F",
            "bXB0eRItCgdEaXNhYmxlEgouQnJvd3NlcklkGhYuZ29vZ2xlLnByb3RvYnVm",
            "LkVtcHR5EjMKCUlzRW5hYmxlZBIKLkJyb3dzZXJJZBoaLmdvb2dsZS5wcm90",
            "b2J1Zi5Cb29sVmFsdWUSOAoSRW5hYmxlRXh0ZXJuYWxEcmFnEgouQnJvd3Nl",
            "cklkGhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5EjkKE0Rpc2FibGVFeHRlcm5h",
            "bERyYWcSCi5Ccm93c2VySWQaFi5nb29nbGUucHJvdG9idWYuRW1wdHkSPwoV",
            "SXNFeHRlcm5hbERyYWdFbmFibGVkEgouQnJvd3NlcklkGhouZ29vZ2xlLnBy",
            "b3RvYnVmLkJvb2xWYWx1ZRIxCgtPblN0YXJ0RHJhZxIOLnJwYy5TdGFydERy",
            "YWcaDi5ycGMuU3RhcnREcmFnKAEwARIxCgtPbkVudGVyRHJhZxIOLnJwYy5F",
            "bnRlckRyYWcaDi5ycGMuRW50ZXJEcmFnKAEwARIiCgZPbkRyb3ASCS5ycGMu",
            "RHJvcBoJLnJwYy5Ecm9wKAEwAUKDAQoqY29tLnRlYW1kZXYuanhicm93c2Vy",
            "LmJyb3dzZXIuaW50ZXJuYWwucnBjQhBEcmFnQW5kRHJvcFByb3RvqgIiRG90",
            "TmV0QnJvd3Nlci5Ccm93c2VyLkludGVybmFsLlJwY5IDCQgCwj4EEAMYAJLk",
            "GhBEcmFnQW5kRHJvcFByb3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3Rv",
            "YnVmL2NwcF9mZWF0dXJlcy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
      // The first argument to GeneratedClrTypeInfo is null, so this file registers no enums, and
      // the second is null, so it registers no extensions. The message list holds
      // IDataObjectMonikerName, DragEvent, EnterDrag, Drop and StartDrag. Each entry pairs a CLR
      // type with its parser and property names matched to fields by position, so renaming or
      // reordering them breaks the mapping. DragEvent declares a oneof named DataObject, and each
      // of the three RPC messages declares one named Stage. Each RPC message also nests a Request
      // and a Response, and each Response passes null property names because it has no fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Browser.Internal.Rpc.BrowserWidgetReflection.Descriptor, global::DotNetBrowser.Ui.Internal.Rpc.GeometryReflection.Descriptor, global::DotNetBrowser.Ui.Internal.Rpc.BitmapReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.IDataObjectMonikerName), global::DotNetBrowser.Browser.Internal.Rpc.IDataObjectMonikerName.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.DragEvent), global::DotNetBrowser.Browser.Internal.Rpc.DragEvent.Parser, new[]{ "Location", "ScreenLocation", "DropData", "Name", "Empty" }, new[]{ "DataObject" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.EnterDrag), global::DotNetBrowser.Browser.Internal.Rpc.EnterDrag.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.EnterDrag.Types.Request), global::DotNetBrowser.Browser.Internal.Rpc.EnterDrag.Types.Request.Parser, new[]{ "Event" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.EnterDrag.Types.Response), global::DotNetBrowser.Browser.Internal.Rpc.EnterDrag.Types.Response.Parser, null, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.Drop), global::DotNetBrowser.Browser.Internal.Rpc.Drop.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.Drop.Types.Request), global::DotNetBrowser.Browser.Internal.Rpc.Drop.Types.Request.Parser, new[]{ "Event" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.Drop.Types.Response), global::DotNetBrowser.Browser.Internal.Rpc.Drop.Types.Response.Parser, null, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.StartDrag), global::DotNetBrowser.Browser.Internal.Rpc.StartDrag.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.StartDrag.Types.Request), global::DotNetBrowser.Browser.Internal.Rpc.StartDrag.Types.Request.Parser, new[]{ "Location", "DropData", "OperationsAllowed", "DragImage", "DragImageOffset", "DragImage1X", "DragImage1XOffset" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.StartDrag.Types.Response), global::DotNetBrowser.Browser.Internal.Rpc.StartDrag.Types.Response.Parser, null, null, null, null, null)})
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
