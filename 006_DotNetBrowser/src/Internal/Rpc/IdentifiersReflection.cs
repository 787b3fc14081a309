#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Internal.Rpc {

  /// <summary>Holder for reflection information generated from identifiers.proto</summary>
  internal static class IdentifiersReflection {

    #region Descriptor
    /// <summary>
    /// Assigned exactly once, in the static constructor, and never changed afterwards. If that
    /// constructor throws, for example on malformed base64, the type is left unusable, and every
    /// later access to the class throws TypeInitializationException rather than reading a null
    /// descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Returns the single cached descriptor, so every read gives back the same instance. The getter
    /// never builds or decodes anything itself.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // No null check is needed here, because the type initializer has already run and either
      // assigned the field or failed.
      get { return descriptor; }
    }
    /// <summary>
    /// The runtime runs this only once, lazily and thread-safely, before the first access to any
    /// static member of the class. That is why the descriptor is built without locks or flags.
    /// </summary>
    static IdentifiersReflection() {
      // The fragments are joined by string.Concat before FromBase64String decodes them, so only
      // the combined text has to be valid base64, and the points where it is split into lines
      // carry no meaning. Any character outside the base64 alphabet, or a wrong total length,
      // makes FromBase64String throw FormatException inside the type initializer.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFpZGVudGlmaWVycy5wcm90byIYCghFbmdpbmVJZBIMCgR1dWlkGAEgASgJ",
            "IhkKCUJyb3dzZXJJZBIMCgR1dWlkGAEgASgJIhcKB0ZyYW1lSWQSDAoEdXVp",
            "ZBgBIAEoCSIZCglQcm9maWxlSWQSDAoEdXVpZBgBIAEoCSIpCgtGcmFtZUlk",
            "TGlzdBIaCghmcmFtZV9pZBgBIAMoCzIILkZyYW1lSWQiRAoKSnNPYmplY3RJ",
            "ZBInCg9wYWdlX2NvbnRleHRfaWQYASABKAsyDi5QYWdlQ29udGV4dElkEg0K",
            "BXZhbHVlGAIgASgFIlUKEE93bmVkSnNQcm9taXNlSWQSHwoKcHJvbWlzZV9p",
            "ZBgBIAEoCzILLkpzT2JqZWN0SWQSIAoLcmVzb2x2ZXJfaWQYAiABKAsyCy5K",
            "c09iamVjdElkIkQKCkpzU3ltYm9sSWQSJwoPcGFnZV9jb250ZXh0X2lkGAEg",
            "ASgLMg4uUGFnZUNvbnRleHRJZBINCgV2YWx1ZRgCIAEoBSJJCg9Kc09iamVj",
            "dFByb3h5SWQSJwoPcGFnZV9jb250ZXh0X2lkGAEgASgLMg4uUGFnZUNvbnRl",
            "eHRJZBINCgV2YWx1ZRgCIAEoBSIgCg9SZW5kZXJQcm9jZXNzSWQSDQoFdmFs",
            "dWUYASABKAUiHAoMQ29ubmVjdGlvbklkEgwKBHV1aWQYASABKAkiHQoNUGFn",
            "ZUNvbnRleHRJZBIMCgR1dWlkGAEgASgJIkAKBk5vZGVJZBInCg9wYWdlX2Nv",
            "bnRleHRfaWQYASABKAsyDi5QYWdlQ29udGV4dElkEg0KBXZhbHVlGAIgASgF",
            "IkEKB0V2ZW50SWQSJwoPcGFnZV9jb250ZXh0X2lkGAEgASgLMg4uUGFnZUNv",
            "bnRleHRJZBINCgV2YWx1ZRgCIAEoBSJJCg9FdmVudExpc3RlbmVySWQSJwoP",
            "cGFnZV9jb250ZXh0X2lkGAEgASgLMg4uUGFnZUNvbnRleHRJZBINCgV2YWx1",
            "ZRgCIAEoBSIaCgpEb3dubG9hZElkEgwKBHV1aWQYASABKAkiHgoNRmluZFJl",
            "cXVlc3RJZBINCgV2YWx1ZRgBIAEoBSIeCg1NZWRpYURldmljZUlkEg0KBXZh",
            "bHVlGAEgASgJIh8KD01lZGlhUmVjZWl2ZXJJZBIMCgR1dWlkGAEgASgJIh0K",
            "DUNhc3RTZXNzaW9uSWQSDAoEdXVpZBgBIAEoCSJKCgxVcmxSZXF1ZXN0SWQS",
            "DQoFdmFsdWUYASABKAQ6K/LiGidjb20udGVhbWRldi5qeGJyb3dzZXIubmV0",
            "LlVybFJlcXVlc3QuSWQiTwoPVXJsUmVxdWVzdEpvYklkEgwKBHV1aWQYASAB",
            "KAk6LvLiGipjb20udGVhbWRldi5qeGJyb3dzZXIubmV0LlVybFJlcXVlc3RK",
            "b2IuSWQiGgoJUHJvY2Vzc0lkEg0KBXZhbHVlGAEgASgFIkcKDVhQYXRoUmVz",
            "dWx0SWQSJwoPcGFnZV9jb250ZXh0X2lkGAEgASgLMg4uUGFnZUNvbnRleHRJ",
            "ZBINCgV2YWx1ZRgCIAEoBSIaCglEaXNwbGF5SWQSDQoFdmFsdWUYASABKAki",
            "GwoLV2ViRGlhbG9nSWQSDAoEdXVpZBgBIAEoCSIZCghNZW1vcnlJZBINCgV2",
            "YWx1ZRgBIAEoAyIaCgpQcmludEpvYklkEgwKBHV1aWQYASABKAkiRgoQQ2Fw",
            "dHVyZVNlc3Npb25JZBIeCgpicm93c2VyX2lkGAEgASgLMgouQnJvd3Nlcklk",
            "EhIKCnNlc3Npb25faWQYAiABKAkiPAoLRXh0ZW5zaW9uSWQSHgoKcHJvZmls",
            "ZV9pZBgBIAEoCzIKLlByb2ZpbGVJZBINCgV2YWx1ZRgCIAEoCSJXChFFeHRl",
            "bnNpb25BY3Rpb25JZBIiCgxleHRlbnNpb25faWQYASABKAsyDC5FeHRlbnNp",
            "b25JZBIeCgpicm93c2VyX2lkGAIgASgLMgouQnJvd3NlcklkQnMKImNvbS50",
            "ZWFtZGV2Lmp4YnJvd3Nlci5pbnRlcm5hbC5ycGNCEElkZW50aWZpZXJzUHJv",
            "dG+qAhpEb3ROZXRCcm93c2VyLkludGVybmFsLlJwY5IDCQgCwj4EEAMYAJLk",
            "GhBJZGVudGlmaWVyc1Byb3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3Rv",
            "YnVmL2NwcF9mZWF0dXJlcy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
      // The empty array supplies no dependency descriptors. In the outer GeneratedClrTypeInfo, the
      // two nulls mean no file-level enums and no extensions, and the array lists one entry per
      // message type. The runtime matches these entries by position against the messages in the
      // descriptor bytes, so the order must not change: swapping two entries would attach a parser
      // and property names to the wrong message. In each entry, the string array gives the C#
      // property for each field in field order, and the library looks these properties up on the
      // class by name. For example, the JsObjectId entry maps its two fields to PageContextId and
      // Value, and CaptureSessionId maps its two fields to BrowserId and SessionId. Renaming such
      // a property without changing the matching string breaks that lookup. The four trailing
      // nulls in each entry mean no oneofs, nested enums, extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.EngineId), global::DotNetBrowser.Internal.Rpc.EngineId.Parser, new[]{ "Uuid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.BrowserId), global::DotNetBrowser.Internal.Rpc.BrowserId.Parser, new[]{ "Uuid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.FrameId), global::DotNetBrowser.Internal.Rpc.FrameId.Parser, new[]{ "Uuid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.ProfileId), global::DotNetBrowser.Internal.Rpc.ProfileId.Parser, new[]{ "Uuid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.FrameIdList), global::DotNetBrowser.Internal.Rpc.FrameIdList.Parser, new[]{ "FrameId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.JsObjectId), global::DotNetBrowser.Internal.Rpc.JsObjectId.Parser, new[]{ "PageContextId", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.OwnedJsPromiseId), global::DotNetBrowser.Internal.Rpc.OwnedJsPromiseId.Parser, new[]{ "PromiseId", "ResolverId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.JsSymbolId), global::DotNetBrowser.Internal.Rpc.JsSymbolId.Parser, new[]{ "PageContextId", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.JsObjectProxyId), global::DotNetBrowser.Internal.Rpc.JsObjectProxyId.Parser, new[]{ "PageContextId", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.RenderProcessId), global::DotNetBrowser.Internal.Rpc.RenderProcessId.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.ConnectionId), global::DotNetBrowser.Internal.Rpc.ConnectionId.Parser, new[]{ "Uuid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.PageContextId), global::DotNetBrowser.Internal.Rpc.PageContextId.Parser, new[]{ "Uuid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.NodeId), global::DotNetBrowser.Internal.Rpc.NodeId.Parser, new[]{ "PageContextId", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.EventId), global::DotNetBrowser.Internal.Rpc.EventId.Parser, new[]{ "PageContextId", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.EventListenerId), global::DotNetBrowser.Internal.Rpc.EventListenerId.Parser, new[]{ "PageContextId", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.DownloadId), global::DotNetBrowser.Internal.Rpc.DownloadId.Parser, new[]{ "Uuid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.FindRequestId), global::DotNetBrowser.Internal.Rpc.FindRequestId.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.MediaDeviceId), global::DotNetBrowser.Internal.Rpc.MediaDeviceId.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.MediaReceiverId), global::DotNetBrowser.Internal.Rpc.MediaReceiverId.Parser, new[]{ "Uuid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.CastSessionId), global::DotNetBrowser.Internal.Rpc.CastSessionId.Parser, new[]{ "Uuid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.UrlRequestId), global::DotNetBrowser.Internal.Rpc.UrlRequestId.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.UrlRequestJobId), global::DotNetBrowser.Internal.Rpc.UrlRequestJobId.Parser, new[]{ "Uuid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.ProcessId), global::DotNetBrowser.Internal.Rpc.ProcessId.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.XPathResultId), global::DotNetBrowser.Internal.Rpc.XPathResultId.Parser, new[]{ "PageContextId", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.DisplayId), global::DotNetBrowser.Internal.Rpc.DisplayId.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.WebDialogId), global::DotNetBrowser.Internal.Rpc.WebDialogId.Parser, new[]{ "Uuid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.MemoryId), global::DotNetBrowser.Internal.Rpc.MemoryId.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.PrintJobId), global::DotNetBrowser.Internal.Rpc.PrintJobId.Parser, new[]{ "Uuid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.CaptureSessionId), global::DotNetBrowser.Internal.Rpc.CaptureSessionId.Parser, new[]{ "BrowserId", "SessionId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.ExtensionId), global::DotNetBrowser.Internal.Rpc.ExtensionId.Parser, new[]{ "ProfileId", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.ExtensionActionId), global::DotNetBrowser.Internal.Rpc.ExtensionActionId.Parser, new[]{ "ExtensionId", "BrowserId" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
