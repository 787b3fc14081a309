/*
 * Builds the Protobuf file descriptor for the image-element RPC schema once, in a static
 * constructor, and exposes it through a read-only property. The descriptor is parsed from an
 * embedded Base64 payload and linked against the identifier and bitmap descriptors it depends on.
 * It is also tied to the GetImageContentsRequest type and its parser, so reflection can map that
 * message's FrameId and NodeId properties.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Dom.Internal.Rpc {

  /// <summary>Holder for reflection information generated from rpc/dom/image_element.proto</summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal static class ImageElementReflection {
    #region Descriptor
    /// <summary>File descriptor for rpc/dom/image_element.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor has already assigned this before any access completes.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ImageElementReflection() {
      // The concatenated pieces form one Base64 payload holding the serialized schema.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chdkb20vaW1hZ2VfZWxlbWVudC5wcm90bxIHcnBjLmRvbRoVcnBjL2lkZW50",
            "aWZpZXJzLnByb3RvGhNycGMvdWkvYml0bWFwLnByb3RvIk8KF0dldEltYWdl",
            "Q29udGVudHNSZXF1ZXN0EhoKCGZyYW1lX2lkGAEgASgLMgguRnJhbWVJZBIY",
            "Cgdub2RlX2lkGAIgASgLMgcuTm9kZUlkMlEKDEltYWdlRWxlbWVudBJBChBH",
            "ZXRJbWFnZUNvbnRlbnRzEiAucnBjLmRvbS5HZXRJbWFnZUNvbnRlbnRzUmVx",
            "dWVzdBoLLnJwYy5CaXRtYXBCfQomY29tLnRlYW1kZXYuanhicm93c2VyLmRv",
            "bS5pbnRlcm5hbC5ycGNCEUltYWdlRWxlbWVudFByb3RvqgIeRG90TmV0QnJv",
            "d3Nlci5Eb20uSW50ZXJuYWwuUnBjkgMJCALCPgQQAxgAkuQaEUltYWdlRWxl",
            "bWVudFByb3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3RvYnVmL2NwcF9m",
            "ZWF0dXJlcy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
      // Reading the dependency descriptors here runs their own static initialization first. The
      // property names are matched to the message's fields by position.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Ui.Internal.Rpc.BitmapReflection.Descriptor, },new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetImageContentsRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetImageContentsRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
