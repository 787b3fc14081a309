#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace DotNetBrowser.Dom.Internal.Rpc {

  /// <summary>Holder for reflection information generated from dom/xpath_result.proto</summary>
  internal static class XpathResultReflection {
    #region Descriptor
    /// <summary>File descriptor for dom/xpath_result.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // C# runs the static constructor before the first access to any static member, so this
      // getter already returns the descriptor built there.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Reading the two dependency Descriptor properties in the argument array triggers their own
    /// static initialization first. Their descriptors therefore exist before this file is
    /// cross-linked against them.
    /// </summary>
    static XpathResultReflection() {
      // The chunks are concatenated into one base64 string and decoded into the serialized
      // descriptor bytes for dom/xpath_result.proto. The split into chunks only keeps the literal
      // lines short; the content is a single value.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZkb20veHBhdGhfcmVzdWx0LnByb3RvEgdycGMuZG9tGhdycGMvZG9tL25v",
            "ZGVfaW5mby5wcm90bxoVcnBjL2lkZW50aWZpZXJzLnByb3RvIl8KE0l0ZXJh",
            "dGVOZXh0UmVzcG9uc2USJgoJbm9kZV9pbmZvGAEgASgLMhEucnBjLmRvbS5O",
            "b2RlSW5mb0gAEhcKDWVycm9yX21lc3NhZ2UYAyABKAlIAEIHCgV2YWx1ZSJQ",
            "Cg9YUGF0aFJlc3VsdEluZm8SGgoIZnJhbWVfaWQYASABKAsyCC5GcmFtZUlk",
            "EiEKCXJlc3VsdF9pZBgCIAEoCzIOLlhQYXRoUmVzdWx0SWQiTwoTWFBhdGhO",
            "dW1iZXJSZXNwb25zZRIWCgxudW1iZXJfdmFsdWUYASABKAFIABIXCg1lcnJv",
            "cl9tZXNzYWdlGAMgASgJSABCBwoFdmFsdWUiTwoTWFBhdGhTdHJpbmdSZXNw",
            "b25zZRIWCgxzdHJpbmdfdmFsdWUYASABKAlIABIXCg1lcnJvcl9tZXNzYWdl",
            "GAMgASgJSABCBwoFdmFsdWUiTgoUWFBhdGhCb29sZWFuUmVzcG9uc2USFAoK",
            "Ym9vbF92YWx1ZRgBIAEoCEgAEhcKDWVycm9yX21lc3NhZ2UYAyABKAlIAEIH",
            "CgV2YWx1ZSJdChFYUGF0aE5vZGVSZXNwb25zZRImCglub2RlX2luZm8YASAB",
            "KAsyES5ycGMuZG9tLk5vZGVJbmZvSAASFwoNZXJyb3JfbWVzc2FnZRgCIAEo",
            "CUgAQgcKBXZhbHVlImsKGlhQYXRoU25hcHNob3ROb2Rlc1Jlc3BvbnNlEisK",
            "Cm5vZGVfaW5mb3MYASABKAsyFS5ycGMuZG9tLk5vZGVJbmZvTGlzdEgAEhcK",
            "DWVycm9yX21lc3NhZ2UYAiABKAlIAEIHCgV2YWx1ZTK/AwoLWFBhdGhSZXN1",
            "bHQSRQoLSXRlcmF0ZU5leHQSGC5ycGMuZG9tLlhQYXRoUmVzdWx0SW5mbxoc",
            "LnJwYy5kb20uSXRlcmF0ZU5leHRSZXNwb25zZRJDCglHZXROdW1iZXISGC5y",
            "cGMuZG9tLlhQYXRoUmVzdWx0SW5mbxocLnJwYy5kb20uWFBhdGhOdW1iZXJS",
            "ZXNwb25zZRJDCglHZXRTdHJpbmcSGC5ycGMuZG9tLlhQYXRoUmVzdWx0SW5m",
            "bxocLnJwYy5kb20uWFBhdGhTdHJpbmdSZXNwb25zZRJFCgpHZXRCb29sZWFu",
            "EhgucnBjLmRvbS5YUGF0aFJlc3VsdEluZm8aHS5ycGMuZG9tLlhQYXRoQm9v",
            "bGVhblJlc3BvbnNlEkUKDUdldFNpbmdsZU5vZGUSGC5ycGMuZG9tLlhQYXRo",
            "UmVzdWx0SW5mbxoaLnJwYy5kb20uWFBhdGhOb2RlUmVzcG9uc2USUQoQR2V0",
            "U25hcHNob3ROb2RlcxIYLnJwYy5kb20uWFBhdGhSZXN1bHRJbmZvGiMucnBj",
            "LmRvbS5YUGF0aFNuYXBzaG90Tm9kZXNSZXNwb25zZUJ7CiZjb20udGVhbWRl",
            "di5qeGJyb3dzZXIuZG9tLmludGVybmFsLnJwY0IQWFBhdGhSZXN1bHRQcm90",
            "b6oCHkRvdE5ldEJyb3dzZXIuRG9tLkludGVybmFsLlJwY5IDCQgCwj4EEAMY",
            "AJLkGhBYUGF0aFJlc3VsdFByb3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3By",
            "b3RvYnVmL2NwcF9mZWF0dXJlcy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
      // The type-info entries are matched to the descriptor's messages by position, so their order
      // must follow the message order in the serialized data. The leading two nulls mean there are
      // no top-level enums or extensions. For each message, the first array lists C# property
      // names for its fields. The second names its oneof. Six of the seven messages pair a payload
      // with ErrorMessage in a oneof called Value, while XPathResultInfo passes null because it
      // has no oneof.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Dom.Internal.Rpc.NodeInfoReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.IterateNextResponse), global::DotNetBrowser.Dom.Internal.Rpc.IterateNextResponse.Parser, new[]{ "NodeInfo", "ErrorMessage" }, new[]{ "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.XPathResultInfo), global::DotNetBrowser.Dom.Internal.Rpc.XPathResultInfo.Parser, new[]{ "FrameId", "ResultId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.XPathNumberResponse), global::DotNetBrowser.Dom.Internal.Rpc.XPathNumberResponse.Parser, new[]{ "NumberValue", "ErrorMessage" }, new[]{ "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.XPathStringResponse), global::DotNetBrowser.Dom.Internal.Rpc.XPathStringResponse.Parser, new[]{ "StringValue", "ErrorMessage" }, new[]{ "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.XPathBooleanResponse), global::DotNetBrowser.Dom.Internal.Rpc.XPathBooleanResponse.Parser, new[]{ "BoolValue", "ErrorMessage" }, new[]{ "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.XPathNodeResponse), global::DotNetBrowser.Dom.Internal.Rpc.XPathNodeResponse.Parser, new[]{ "NodeInfo", "ErrorMessage" }, new[]{ "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.XPathSnapshotNodesResponse), global::DotNetBrowser.Dom.Internal.Rpc.XPathSnapshotNodesResponse.Parser, new[]{ "NodeInfos", "ErrorMessage" }, new[]{ "Value" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
