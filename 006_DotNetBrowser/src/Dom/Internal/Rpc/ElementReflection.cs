#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Dom.Internal.Rpc {

/// <summary>
/// Holder for reflection information generated from dom/element.proto
/// </summary>
internal static class ElementReflection {

  #region Descriptor
  /// <summary>File descriptor for dom/element.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    // No null check is needed here: the static constructor has already assigned the field before
    // this getter can run. If that constructor threw, every later access to the class throws
    // TypeInitializationException instead of returning null.
    get { return descriptor; }
  }
  /// <summary>
  /// Not marked readonly, but in this class it is assigned only inside the static constructor, so
  /// it holds a single value for the whole process.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// The CLR runs a static constructor at most once and blocks other threads until it finishes, so
  /// concurrent first reads of Descriptor all see the same fully built object. Reading the
  /// dependency descriptors below triggers their own classes' static initialization first, so those
  /// descriptors are ready before this one is built.
  /// </summary>
  static ElementReflection() {
    // string.Concat joins the pieces before decoding, so the split points carry no meaning. The
    // pieces must stay in this order and unchanged, because any edit corrupts the serialized
    // descriptor and makes initialization fail.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChFkb20vZWxlbWVudC5wcm90bxIHcnBjLmRvbRobZ29vZ2xlL3Byb3RvYnVm",
          "L2VtcHR5LnByb3RvGh5nb29nbGUvcHJvdG9idWYvd3JhcHBlcnMucHJvdG8a",
          "FXJwYy91aS9nZW9tZXRyeS5wcm90bxoXcnBjL2RvbS9ub2RlX2luZm8ucHJv",
          "dG8aFXJwYy9pZGVudGlmaWVycy5wcm90byJjChNHZXRBdHRyaWJ1dGVSZXF1",
          "ZXN0EhoKCGZyYW1lX2lkGAEgASgLMgguRnJhbWVJZBIYCgdub2RlX2lkGAIg",
          "ASgLMgcuTm9kZUlkEhYKDmF0dHJpYnV0ZV9uYW1lGAMgASgJInwKE1NldEF0",
          "dHJpYnV0ZVJlcXVlc3QSGgoIZnJhbWVfaWQYASABKAsyCC5GcmFtZUlkEhgK",
          "B25vZGVfaWQYAiABKAsyBy5Ob2RlSWQSFgoOYXR0cmlidXRlX25hbWUYAyAB",
          "KAkSFwoPYXR0cmlidXRlX3ZhbHVlGAQgASgJImYKFlJlbW92ZUF0dHJpYnV0",
          "ZVJlcXVlc3QSGgoIZnJhbWVfaWQYASABKAsyCC5GcmFtZUlkEhgKB25vZGVf",
          "aWQYAiABKAsyBy5Ob2RlSWQSFgoOYXR0cmlidXRlX25hbWUYAyABKAkiYwoT",
          "SGFzQXR0cmlidXRlUmVxdWVzdBIaCghmcmFtZV9pZBgBIAEoCzIILkZyYW1l",
          "SWQSGAoHbm9kZV9pZBgCIAEoCzIHLk5vZGVJZBIWCg5hdHRyaWJ1dGVfbmFt",
          "ZRgDIAEoCSKOAQoVR2V0QXR0cmlidXRlc1Jlc3BvbnNlEkIKCmF0dHJpYnV0",
          "ZXMYASADKAsyLi5ycGMuZG9tLkdldEF0dHJpYnV0ZXNSZXNwb25zZS5BdHRy",
          "aWJ1dGVzRW50cnkaMQoPQXR0cmlidXRlc0VudHJ5EgsKA2tleRgBIAEoCRIN",
          "CgV2YWx1ZRgCIAEoCToCOAEiXwoTU2V0SW5uZXJIdG1sUmVxdWVzdBIaCghm",
          "cmFtZV9pZBgBIAEoCzIILkZyYW1lSWQSGAoHbm9kZV9pZBgCIAEoCzIHLk5v",
          "ZGVJZBISCgppbm5lcl9odG1sGAMgASgJIl8KE1NldE91dGVySHRtbFJlcXVl",
          "c3QSGgoIZnJhbWVfaWQYASABKAsyCC5GcmFtZUlkEhgKB25vZGVfaWQYAiAB",
          "KAsyBy5Ob2RlSWQSEgoKb3V0ZXJfaHRtbBgDIAEoCSJfChNTZXRJbm5lclRl",
          "eHRSZXF1ZXN0EhoKCGZyYW1lX2lkGAEgASgLMgguRnJhbWVJZBIYCgdub2Rl",
          "X2lkGAIgASgLMgcuTm9kZUlkEhIKCmlubmVyX3RleHQYAyABKAkiUAoYR2V0",
          "QXR0cmlidXRlTm9kZXNSZXF1ZXN0EhoKCGZyYW1lX2lkGAEgASgLMgguRnJh",
          "bWVJZBIYCgdub2RlX2lkGAIgASgLMgcuTm9kZUlkIkwKFEdldEF0dHJpYnV0",
          "ZXNSZXF1ZXN0EhoKCGZyYW1lX2lkGAEgASgLMgguRnJhbWVJZBIYCgdub2Rl",
          "X2lkGAIgASgLMgcuTm9kZUlkIksKE0dldElubmVySHRtbFJlcXVlc3QSGgoI",
          "ZnJhbWVfaWQYASABKAsyCC5GcmFtZUlkEhgKB25vZGVfaWQYAiABKAsyBy5O",
          "b2RlSWQiSwoTR2V0T3V0ZXJIdG1sUmVxdWVzdBIaCghmcmFtZV9pZBgBIAEo",
          "CzIILkZyYW1lSWQSGAoHbm9kZV9pZBgCIAEoCzIHLk5vZGVJZCJLChNHZXRJ",
          "bm5lclRleHRSZXF1ZXN0EhoKCGZyYW1lX2lkGAEgASgLMgguRnJhbWVJZBIY",
          "Cgdub2RlX2lkGAIgASgLMgcuTm9kZUlkIlQKHEdldEJvdW5kaW5nQ2xpZW50",
          "UmVjdFJlcXVlc3QSGgoIZnJhbWVfaWQYASABKAsyCC5GcmFtZUlkEhgKB25v",
          "ZGVfaWQYAiABKAsyBy5Ob2RlSWQiRAoMRm9jdXNSZXF1ZXN0EhoKCGZyYW1l",
          "X2lkGAEgASgLMgguRnJhbWVJZBIYCgdub2RlX2lkGAIgASgLMgcuTm9kZUlk",
          "IkMKC0JsdXJSZXF1ZXN0EhoKCGZyYW1lX2lkGAEgASgLMgguRnJhbWVJZBIY",
          "Cgdub2RlX2lkGAIgASgLMgcuTm9kZUlkImMKFVNjcm9sbEludG9WaWV3UmVx",
          "dWVzdBIaCghmcmFtZV9pZBgBIAEoCzIILkZyYW1lSWQSGAoHbm9kZV9pZBgC",
          "IAEoCzIHLk5vZGVJZBIUCgxhbGlnbl90b190b3AYAyABKAgylQkKB0VsZW1l",
          "bnQSSgoMR2V0QXR0cmlidXRlEhwucnBjLmRvbS5HZXRBdHRyaWJ1dGVSZXF1",
          "ZXN0GhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEkQKDFNldEF0dHJp",
          "YnV0ZRIcLnJwYy5kb20uU2V0QXR0cmlidXRlUmVxdWVzdBoWLmdvb2dsZS5w",
          "cm90b2J1Zi5FbXB0eRJKCg9SZW1vdmVBdHRyaWJ1dGUSHy5ycGMuZG9tLlJl",
          "bW92ZUF0dHJpYnV0ZVJlcXVlc3QaFi5nb29nbGUucHJvdG9idWYuRW1wdHkS",
          "SAoMSGFzQXR0cmlidXRlEhwucnBjLmRvbS5IYXNBdHRyaWJ1dGVSZXF1ZXN0",
          "GhouZ29vZ2xlLnByb3RvYnVmLkJvb2xWYWx1ZRJOCg1HZXRBdHRyaWJ1dGVz",
          "Eh0ucnBjLmRvbS5HZXRBdHRyaWJ1dGVzUmVxdWVzdBoeLnJwYy5kb20uR2V0",
          "QXR0cmlidXRlc1Jlc3BvbnNlEk0KEUdldEF0dHJpYnV0ZU5vZGVzEiEucnBj",
          "LmRvbS5HZXRBdHRyaWJ1dGVOb2Rlc1JlcXVlc3QaFS5ycGMuZG9tLk5vZGVJ",
          "bmZvTGlzdBJKCgxHZXRJbm5lckh0bWwSHC5ycGMuZG9tLkdldElubmVySHRt",
          "bFJlcXVlc3QaHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSSAoMU2V0",
          "SW5uZXJIdG1sEhwucnBjLmRvbS5TZXRJbm5lckh0bWxSZXF1ZXN0GhouZ29v",
          "Z2xlLnByb3RvYnVmLkJvb2xWYWx1ZRJKCgxHZXRPdXRlckh0bWwSHC5ycGMu",
          "ZG9tLkdldE91dGVySHRtbFJlcXVlc3QaHC5nb29nbGUucHJvdG9idWYuU3Ry",
          "aW5nVmFsdWUSSAoMU2V0T3V0ZXJIdG1sEhwucnBjLmRvbS5TZXRPdXRlckh0",
          "bWxSZXF1ZXN0GhouZ29vZ2xlLnByb3RvYnVmLkJvb2xWYWx1ZRJKCgxHZXRJ",
          "bm5lclRleHQSHC5ycGMuZG9tLkdldElubmVyVGV4dFJlcXVlc3QaHC5nb29n",
          "bGUucHJvdG9idWYuU3RyaW5nVmFsdWUSSAoMU2V0SW5uZXJUZXh0EhwucnBj",
          "LmRvbS5TZXRJbm5lclRleHRSZXF1ZXN0GhouZ29vZ2xlLnByb3RvYnVmLkJv",
          "b2xWYWx1ZRJJChVHZXRCb3VuZGluZ0NsaWVudFJlY3QSJS5ycGMuZG9tLkdl",
          "dEJvdW5kaW5nQ2xpZW50UmVjdFJlcXVlc3QaCS5ycGMuUmVjdBI2CgVGb2N1",
          "cxIVLnJwYy5kb20uRm9jdXNSZXF1ZXN0GhYuZ29vZ2xlLnByb3RvYnVmLkVt",
          "cHR5EjQKBEJsdXISFC5ycGMuZG9tLkJsdXJSZXF1ZXN0GhYuZ29vZ2xlLnBy",
          "b3RvYnVmLkVtcHR5EkgKDlNjcm9sbEludG9WaWV3Eh4ucnBjLmRvbS5TY3Jv",
          "bGxJbnRvVmlld1JlcXVlc3QaFi5nb29nbGUucHJvdG9idWYuRW1wdHlCcwom",
          "Y29tLnRlYW1kZXYuanhicm93c2VyLmRvbS5pbnRlcm5hbC5ycGNCDEVsZW1l",
          "bnRQcm90b6oCHkRvdE5ldEJyb3dzZXIuRG9tLkludGVybmFsLlJwY5IDCQgC",
          "wj4EEAMYAJLkGgxFbGVtZW50UHJvdG9iCGVkaXRpb25zcOkHeiJnb29nbGUv",
          "cHJvdG9idWYvY3BwX2ZlYXR1cmVzLnByb3RvehFycGMvb3B0aW9ucy5wcm90",
          "bw=="));
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::DotNetBrowser.Ui.Internal.Rpc.GeometryReflection.Descriptor, global::DotNetBrowser.Dom.Internal.Rpc.NodeInfoReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetAttributeRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetAttributeRequest.Parser, new[]{ "FrameId", "NodeId", "AttributeName" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.SetAttributeRequest), global::DotNetBrowser.Dom.Internal.Rpc.SetAttributeRequest.Parser, new[]{ "FrameId", "NodeId", "AttributeName", "AttributeValue" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.RemoveAttributeRequest), global::DotNetBrowser.Dom.Internal.Rpc.RemoveAttributeRequest.Parser, new[]{ "FrameId", "NodeId", "AttributeName" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.HasAttributeRequest), global::DotNetBrowser.Dom.Internal.Rpc.HasAttributeRequest.Parser, new[]{ "FrameId", "NodeId", "AttributeName" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetAttributesResponse), global::DotNetBrowser.Dom.Internal.Rpc.GetAttributesResponse.Parser, new[]{ "Attributes" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
          new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.SetInnerHtmlRequest), global::DotNetBrowser.Dom.Internal.Rpc.SetInnerHtmlRequest.Parser, new[]{ "FrameId", "NodeId", "InnerHtml" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.SetOuterHtmlRequest), global::DotNetBrowser.Dom.Internal.Rpc.SetOuterHtmlRequest.Parser, new[]{ "FrameId", "NodeId", "OuterHtml" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.SetInnerTextRequest), global::DotNetBrowser.Dom.Internal.Rpc.SetInnerTextRequest.Parser, new[]{ "FrameId", "NodeId", "InnerText" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetAttributeNodesRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetAttributeNodesRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetAttributesRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetAttributesRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetInnerHtmlRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetInnerHtmlRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetOuterHtmlRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetOuterHtmlRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetInnerTextRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetInnerTextRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetBoundingClientRectRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetBoundingClientRectRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.FocusRequest), global::DotNetBrowser.Dom.Internal.Rpc.FocusRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.BlurRequest), global::DotNetBrowser.Dom.Internal.Rpc.BlurRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.ScrollIntoViewRequest), global::DotNetBrowser.Dom.Internal.Rpc.ScrollIntoViewRequest.Parser, new[]{ "FrameId", "NodeId", "AlignToTop" }, null, null, null, null),
        }));
  }
  #endregion

}
}
#endregion Designer generated code
