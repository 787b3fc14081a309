#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Dom.Internal.Rpc {

  /// <summary>Holder for reflection information generated from node.proto</summary>
  internal static partial class NodeReflection {

    #region Descriptor
    /// <summary>File descriptor for node.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this getter is what first triggers the static constructor, so the value handed
      // back is the finished descriptor rather than the field's default null. The CLR runs a
      // type's static constructor at most once per application domain and makes concurrent first
      // callers wait for it, so later reads just return the cached reference with no extra
      // locking. If setup threw, this getter and every other member of the class throw
      // TypeInitializationException from then on, instead of returning a partial descriptor.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, by the static constructor, and read only through Descriptor. Nothing
    /// else writes it, so after initialisation all readers on any thread share the same immutable
    /// descriptor object. It holds the descriptors for every message in the file, and each of those
    /// message descriptors points back to the CLR type and parser registered below.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The order of steps matters. The Base64 text is decoded first, and only then passed to
    /// FromGeneratedCode. While that call's arguments are evaluated, each dependency's Descriptor
    /// property is read, which runs that class's own static constructor, so imported files are
    /// fully built before this file links to them. A failure at any step surfaces as
    /// TypeInitializationException on first use. Examples are malformed Base64, which gives a
    /// FormatException, or bytes that disagree with the type table.
    /// </summary>
    static NodeReflection() {
      // string.Concat joins the pieces into one Base64 string, and the whole string is decoded at
      // once into the serialized descriptor of node.proto. Nothing else reads these bytes. They
      // must agree with the table passed to FromGeneratedCode: the same messages in the same
      // order, with the same fields in the same order. Changing one without the other breaks the
      // pairing when the descriptor is built. Replacing the message set therefore means replacing
      // this text and the type table together.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5kb20vbm9kZS5wcm90bxIHcnBjLmRvbRobZ29vZ2xlL3Byb3RvYnVmL2Vt",
            "cHR5LnByb3RvGh5nb29nbGUvcHJvdG9idWYvd3JhcHBlcnMucHJvdG8aH3Jw",
            "Yy9kb20veHBhdGhfcmVzdWx0X3R5cGUucHJvdG8aF3JwYy9kb20vbm9kZV9p",
            "bmZvLnByb3RvGh9ycGMvZG9tL2RvY3VtZW50X3Bvc2l0aW9uLnByb3RvGhVy",
            "cGMvaWRlbnRpZmllcnMucHJvdG8iSgoSR2V0Tm9kZU5hbWVSZXF1ZXN0EhoK",
            "CGZyYW1lX2lkGAEgASgLMgguRnJhbWVJZBIYCgdub2RlX2lkGAIgASgLMgcu",
            "Tm9kZUlkIksKE0dldE5vZGVWYWx1ZVJlcXVlc3QSGgoIZnJhbWVfaWQYASAB",
            "KAsyCC5GcmFtZUlkEhgKB25vZGVfaWQYAiABKAsyBy5Ob2RlSWQiXwoTU2V0",
            "Tm9kZVZhbHVlUmVxdWVzdBIaCghmcmFtZV9pZBgBIAEoCzIILkZyYW1lSWQS",
            "GAoHbm9kZV9pZBgCIAEoCzIHLk5vZGVJZBISCgpub2RlX3ZhbHVlGAMgASgJ",
            "IowBChJJbnNlcnRDaGlsZFJlcXVlc3QSGgoIZnJhbWVfaWQYASABKAsyCC5G",
            "cmFtZUlkEhgKB25vZGVfaWQYAiABKAsyBy5Ob2RlSWQSHwoOaW5zZXJ0X25v",
            "ZGVfaWQYAyABKAsyBy5Ob2RlSWQSHwoOYmVmb3JlX25vZGVfaWQYBCABKAsy",
            "By5Ob2RlSWQihwEKE1JlcGxhY2VDaGlsZFJlcXVlc3QSGgoIZnJhbWVfaWQY",
            "ASABKAsyCC5GcmFtZUlkEhgKB25vZGVfaWQYAiABKAsyBy5Ob2RlSWQSHAoL",
            "bmV3X25vZGVfaWQYAyABKAsyBy5Ob2RlSWQSHAoLb2xkX25vZGVfaWQYBCAB",
            "KAsyBy5Ob2RlSWQiagoSUmVtb3ZlQ2hpbGRSZXF1ZXN0EhoKCGZyYW1lX2lk",
            "GAEgASgLMgguRnJhbWVJZBIYCgdub2RlX2lkGAIgASgLMgcuTm9kZUlkEh4K",
            "DWNoaWxkX25vZGVfaWQYAyABKAsyBy5Ob2RlSWQiagoSQXBwZW5kQ2hpbGRS",
            "ZXF1ZXN0EhoKCGZyYW1lX2lkGAEgASgLMgguRnJhbWVJZBIYCgdub2RlX2lk",
            "GAIgASgLMgcuTm9kZUlkEh4KDWNoaWxkX25vZGVfaWQYAyABKAsyBy5Ob2Rl",
            "SWQiYwoVU2V0VGV4dENvbnRlbnRSZXF1ZXN0EhoKCGZyYW1lX2lkGAEgASgL",
            "MgguRnJhbWVJZBIYCgdub2RlX2lkGAIgASgLMgcuTm9kZUlkEhQKDHRleHRf",
            "Y29udGVudBgDIAEoCSKDAQoPRXZhbHVhdGVSZXF1ZXN0EhoKCGZyYW1lX2lk",
            "GAEgASgLMgguRnJhbWVJZBIYCgdub2RlX2lkGAIgASgLMgcuTm9kZUlkEhIK",
            "CmV4cHJlc3Npb24YAyABKAkSJgoEdHlwZRgEIAEoDjIYLnJwYy5kb20uWFBh",
            "dGhSZXN1bHRUeXBlImkKDVhQYXRoUmVzcG9uc2USNgoRZXZhbHVhdGlvbl9y",
            "ZXN1bHQYASABKAsyGS5ycGMuZG9tLkV2YWx1YXRpb25SZXN1bHRIABIXCg1l",
            "cnJvcl9tZXNzYWdlGAIgASgJSABCBwoFdmFsdWUiXQoQRXZhbHVhdGlvblJl",
            "c3VsdBIhCglyZXN1bHRfaWQYASABKAsyDi5YUGF0aFJlc3VsdElkEiYKBHR5",
            "cGUYAiABKA4yGC5ycGMuZG9tLlhQYXRoUmVzdWx0VHlwZSJIChBHZXRQYXJl",
            "bnRSZXF1ZXN0EhoKCGZyYW1lX2lkGAEgASgLMgguRnJhbWVJZBIYCgdub2Rl",
            "X2lkGAIgASgLMgcuTm9kZUlkIk0KFUdldE5leHRTaWJsaW5nUmVxdWVzdBIa",
            "CghmcmFtZV9pZBgBIAEoCzIILkZyYW1lSWQSGAoHbm9kZV9pZBgCIAEoCzIH",
            "Lk5vZGVJZCJKChJHZXRDaGlsZHJlblJlcXVlc3QSGgoIZnJhbWVfaWQYASAB",
            "KAsyCC5GcmFtZUlkEhgKB25vZGVfaWQYAiABKAsyBy5Ob2RlSWQiUQoZR2V0",
            "UHJldmlvdXNTaWJsaW5nUmVxdWVzdBIaCghmcmFtZV9pZBgBIAEoCzIILkZy",
            "YW1lSWQSGAoHbm9kZV9pZBgCIAEoCzIHLk5vZGVJZCJECgxDbGlja1JlcXVl",
            "c3QSGgoIZnJhbWVfaWQYASABKAsyCC5GcmFtZUlkEhgKB25vZGVfaWQYAiAB",
            "KAsyBy5Ob2RlSWQiTQoVR2V0VGV4dENvbnRlbnRSZXF1ZXN0EhoKCGZyYW1l",
            "X2lkGAEgASgLMgguRnJhbWVJZBIYCgdub2RlX2lkGAIgASgLMgcuTm9kZUlk",
            "ImUKG0dldEVsZW1lbnRzQnlUYWdOYW1lUmVxdWVzdBIaCghmcmFtZV9pZBgB",
            "IAEoCzIILkZyYW1lSWQSGAoHbm9kZV9pZBgCIAEoCzIHLk5vZGVJZBIQCgh0",
            "YWdfbmFtZRgDIAEoCSJeChhHZXRFbGVtZW50c0J5TmFtZVJlcXVlc3QSGgoI",
            "ZnJhbWVfaWQYASABKAsyCC5GcmFtZUlkEhgKB25vZGVfaWQYAiABKAsyBy5O",
            "b2RlSWQSDAoEbmFtZRgDIAEoCSJpCh1HZXRFbGVtZW50c0J5Q2xhc3NOYW1l",
            "UmVxdWVzdBIaCghmcmFtZV9pZBgBIAEoCzIILkZyYW1lSWQSGAoHbm9kZV9p",
            "ZBgCIAEoCzIHLk5vZGVJZBISCgpjbGFzc19uYW1lGAMgASgJIm0KH0dldEVs",
            "ZW1lbnRzQnlDc3NTZWxlY3RvclJlcXVlc3QSGgoIZnJhbWVfaWQYASABKAsy",
            "CC5GcmFtZUlkEhgKB25vZGVfaWQYAiABKAsyBy5Ob2RlSWQSFAoMY3NzX3Nl",
            "bGVjdG9yGAMgASgJInMKEkdldERvY3VtZW50UmVxdWVzdBIaCghmcmFtZV9p",
            "ZBgBIAEoCzIILkZyYW1lSWQSGAoHbm9kZV9pZBgCIAEoCzIHLk5vZGVJZBIn",
            "Cg9wYWdlX2NvbnRleHRfaWQYAyABKAsyDi5QYWdlQ29udGV4dElkIkcKD0dl",
            "dFhQYXRoUmVxdWVzdBIaCghmcmFtZV9pZBgBIAEoCzIILkZyYW1lSWQSGAoH",
            "bm9kZV9pZBgCIAEoCzIHLk5vZGVJZCJBCglGcmFtZU5vZGUSGgoIZnJhbWVf",
            "aWQYASABKAsyCC5GcmFtZUlkEhgKB25vZGVfaWQYAiABKAsyBy5Ob2RlSWQi",
            "dgoeQ29tcGFyZURvY3VtZW50UG9zaXRpb25SZXF1ZXN0EiYKCmZyYW1lX25v",
            "ZGUYASABKAsyEi5ycGMuZG9tLkZyYW1lTm9kZRIsChBvdGhlcl9mcmFtZV9u",
            "b2RlGAIgASgLMhIucnBjLmRvbS5GcmFtZU5vZGUiQgoWRG9jdW1lbnRQb3Np",
            "dGlvbnNWYWx1ZRIoCgV2YWx1ZRgBIAMoDjIZLnJwYy5kb20uRG9jdW1lbnRQ",
            "b3NpdGlvbiJIChBDbG9zZU5vZGVSZXF1ZXN0EhoKCGZyYW1lX2lkGAEgASgL",
            "MgguRnJhbWVJZBIYCgdub2RlX2lkGAIgASgLMgcuTm9kZUlkMqINCgROb2Rl",
            "Ej0KC0dldERvY3VtZW50EhsucnBjLmRvbS5HZXREb2N1bWVudFJlcXVlc3Qa",
            "ES5ycGMuZG9tLk5vZGVJbmZvEkgKC0dldE5vZGVOYW1lEhsucnBjLmRvbS5H",
            "ZXROb2RlTmFtZVJlcXVlc3QaHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFs",
            "dWUSSgoMR2V0Tm9kZVZhbHVlEhwucnBjLmRvbS5HZXROb2RlVmFsdWVSZXF1",
            "ZXN0GhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEkQKDFNldE5vZGVW",
            "YWx1ZRIcLnJwYy5kb20uU2V0Tm9kZVZhbHVlUmVxdWVzdBoWLmdvb2dsZS5w",
            "cm90b2J1Zi5FbXB0eRI5CglHZXRQYXJlbnQSGS5ycGMuZG9tLkdldFBhcmVu",
            "dFJlcXVlc3QaES5ycGMuZG9tLk5vZGVJbmZvEkEKC0dldENoaWxkcmVuEhsu",
            "cnBjLmRvbS5HZXRDaGlsZHJlblJlcXVlc3QaFS5ycGMuZG9tLk5vZGVJbmZv",
            "TGlzdBJDCg5HZXROZXh0U2libGluZxIeLnJwYy5kb20uR2V0TmV4dFNpYmxp",
            "bmdSZXF1ZXN0GhEucnBjLmRvbS5Ob2RlSW5mbxJLChJHZXRQcmV2aW91c1Np",
            "YmxpbmcSIi5ycGMuZG9tLkdldFByZXZpb3VzU2libGluZ1JlcXVlc3QaES5y",
            "cGMuZG9tLk5vZGVJbmZvEjYKBUNsaWNrEhUucnBjLmRvbS5DbGlja1JlcXVl",
            "c3QaFi5nb29nbGUucHJvdG9idWYuRW1wdHkSRgoLSW5zZXJ0Q2hpbGQSGy5y",
            "cGMuZG9tLkluc2VydENoaWxkUmVxdWVzdBoaLmdvb2dsZS5wcm90b2J1Zi5C",
            "b29sVmFsdWUSSAoMUmVwbGFjZUNoaWxkEhwucnBjLmRvbS5SZXBsYWNlQ2hp",
            "bGRSZXF1ZXN0GhouZ29vZ2xlLnByb3RvYnVmLkJvb2xWYWx1ZRJGCgtSZW1v",
            "dmVDaGlsZBIbLnJwYy5kb20uUmVtb3ZlQ2hpbGRSZXF1ZXN0GhouZ29vZ2xl",
            "LnByb3RvYnVmLkJvb2xWYWx1ZRJGCgtBcHBlbmRDaGlsZBIbLnJwYy5kb20u",
            "QXBwZW5kQ2hpbGRSZXF1ZXN0GhouZ29vZ2xlLnByb3RvYnVmLkJvb2xWYWx1",
            "ZRJOCg5HZXRUZXh0Q29udGVudBIeLnJwYy5kb20uR2V0VGV4dENvbnRlbnRS",
            "ZXF1ZXN0GhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEkgKDlNldFRl",
            "eHRDb250ZW50Eh4ucnBjLmRvbS5TZXRUZXh0Q29udGVudFJlcXVlc3QaFi5n",
            "b29nbGUucHJvdG9idWYuRW1wdHkSPAoIRXZhbHVhdGUSGC5ycGMuZG9tLkV2",
            "YWx1YXRlUmVxdWVzdBoWLnJwYy5kb20uWFBhdGhSZXNwb25zZRJTChRHZXRF",
            "bGVtZW50c0J5VGFnTmFtZRIkLnJwYy5kb20uR2V0RWxlbWVudHNCeVRhZ05h",
            "bWVSZXF1ZXN0GhUucnBjLmRvbS5Ob2RlSW5mb0xpc3QSTQoRR2V0RWxlbWVu",
            "dHNCeU5hbWUSIS5ycGMuZG9tLkdldEVsZW1lbnRzQnlOYW1lUmVxdWVzdBoV",
            "LnJwYy5kb20uTm9kZUluZm9MaXN0ElcKFkdldEVsZW1lbnRzQnlDbGFzc05h",
            "bWUSJi5ycGMuZG9tLkdldEVsZW1lbnRzQnlDbGFzc05hbWVSZXF1ZXN0GhUu",
            "cnBjLmRvbS5Ob2RlSW5mb0xpc3QSWwoYR2V0RWxlbWVudHNCeUNzc1NlbGVj",
            "dG9yEigucnBjLmRvbS5HZXRFbGVtZW50c0J5Q3NzU2VsZWN0b3JSZXF1ZXN0",
            "GhUucnBjLmRvbS5Ob2RlSW5mb0xpc3QSQgoIR2V0WFBhdGgSGC5ycGMuZG9t",
            "LkdldFhQYXRoUmVxdWVzdBocLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1",
            "ZRJjChdDb21wYXJlRG9jdW1lbnRQb3NpdGlvbhInLnJwYy5kb20uQ29tcGFy",
            "ZURvY3VtZW50UG9zaXRpb25SZXF1ZXN0Gh8ucnBjLmRvbS5Eb2N1bWVudFBv",
            "c2l0aW9uc1ZhbHVlEjoKBUNsb3NlEhkucnBjLmRvbS5DbG9zZU5vZGVSZXF1",
            "ZXN0GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5Qm0KJmNvbS50ZWFtZGV2Lmp4",
            "YnJvd3Nlci5kb20uaW50ZXJuYWwucnBjQglOb2RlUHJvdG+qAh5Eb3ROZXRC",
            "cm93c2VyLkRvbS5JbnRlcm5hbC5ScGOSAwkIAsI+BBADGACS5BoJTm9kZVBy",
            "b3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3RvYnVmL2NwcF9mZWF0dXJl",
            "cy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
      // FromGeneratedCode parses the bytes and resolves type names imported from the six
      // dependency descriptors: empty, wrappers, XPath result type, node info, document position
      // and identifiers. It then pairs the file's messages with the table entries by position. The
      // outer two nulls mean no file-level enums and no extensions. Each entry gives the CLR type,
      // its static Parser, and property names in field order, e.g. InsertChildRequest maps to
      // FrameId, NodeId, InsertNodeId, BeforeNodeId. After those come oneof names, nested enums,
      // extensions and nested types. Only XPathResponse names a oneof, Value, which holds either
      // EvaluationResult or ErrorMessage at any one time.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::DotNetBrowser.Dom.Internal.Rpc.XpathResultTypeReflection.Descriptor, global::DotNetBrowser.Dom.Internal.Rpc.NodeInfoReflection.Descriptor, global::DotNetBrowser.Dom.Internal.Rpc.DocumentPositionReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetNodeNameRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetNodeNameRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetNodeValueRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetNodeValueRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.SetNodeValueRequest), global::DotNetBrowser.Dom.Internal.Rpc.SetNodeValueRequest.Parser, new[]{ "FrameId", "NodeId", "NodeValue" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.InsertChildRequest), global::DotNetBrowser.Dom.Internal.Rpc.InsertChildRequest.Parser, new[]{ "FrameId", "NodeId", "InsertNodeId", "BeforeNodeId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.ReplaceChildRequest), global::DotNetBrowser.Dom.Internal.Rpc.ReplaceChildRequest.Parser, new[]{ "FrameId", "NodeId", "NewNodeId", "OldNodeId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.RemoveChildRequest), global::DotNetBrowser.Dom.Internal.Rpc.RemoveChildRequest.Parser, new[]{ "FrameId", "NodeId", "ChildNodeId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.AppendChildRequest), global::DotNetBrowser.Dom.Internal.Rpc.AppendChildRequest.Parser, new[]{ "FrameId", "NodeId", "ChildNodeId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.SetTextContentRequest), global::DotNetBrowser.Dom.Internal.Rpc.SetTextContentRequest.Parser, new[]{ "FrameId", "NodeId", "TextContent" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.EvaluateRequest), global::DotNetBrowser.Dom.Internal.Rpc.EvaluateRequest.Parser, new[]{ "FrameId", "NodeId", "Expression", "Type" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.XPathResponse), global::DotNetBrowser.Dom.Internal.Rpc.XPathResponse.Parser, new[]{ "EvaluationResult", "ErrorMessage" }, new[]{ "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.EvaluationResult), global::DotNetBrowser.Dom.Internal.Rpc.EvaluationResult.Parser, new[]{ "ResultId", "Type" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetParentRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetParentRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetNextSiblingRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetNextSiblingRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetChildrenRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetChildrenRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetPreviousSiblingRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetPreviousSiblingRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.ClickRequest), global::DotNetBrowser.Dom.Internal.Rpc.ClickRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetTextContentRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetTextContentRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetElementsByTagNameRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetElementsByTagNameRequest.Parser, new[]{ "FrameId", "NodeId", "TagName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetElementsByNameRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetElementsByNameRequest.Parser, new[]{ "FrameId", "NodeId", "Name" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetElementsByClassNameRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetElementsByClassNameRequest.Parser, new[]{ "FrameId", "NodeId", "ClassName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetElementsByCssSelectorRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetElementsByCssSelectorRequest.Parser, new[]{ "FrameId", "NodeId", "CssSelector" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetDocumentRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetDocumentRequest.Parser, new[]{ "FrameId", "NodeId", "PageContextId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetXPathRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetXPathRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.FrameNode), global::DotNetBrowser.Dom.Internal.Rpc.FrameNode.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.CompareDocumentPositionRequest), global::DotNetBrowser.Dom.Internal.Rpc.CompareDocumentPositionRequest.Parser, new[]{ "FrameNode", "OtherFrameNode" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.DocumentPositionsValue), global::DotNetBrowser.Dom.Internal.Rpc.DocumentPositionsValue.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.CloseNodeRequest), global::DotNetBrowser.Dom.Internal.Rpc.CloseNodeRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
