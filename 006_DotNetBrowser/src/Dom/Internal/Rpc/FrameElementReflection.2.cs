/*
 * Builds, once, the protobuf file descriptor for the frame-element RPC messages from embedded
 * serialized bytes and the identifiers descriptor they depend on. It also maps GetFrameRequest and
 * GetFrameResponse to their parsers and property names, and callers read the result through
 * Descriptor.
 */
using System;
using Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace DotNetBrowser.Dom.Internal.Rpc {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal static class FrameElementReflection {

    #region Descriptor
    /// <summary>
    /// The static constructor runs before this getter's first use, so the returned value is never
    /// unset.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static FrameElementReflection() {
      // The concatenated chunks are base64-decoded into descriptor bytes; a malformed string would
      // throw inside the static constructor and leave the whole type unusable.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chdkb20vZnJhbWVfZWxlbWVudC5wcm90bxIHcnBjLmRvbRoVcnBjL2lkZW50",
            "aWZpZXJzLnByb3RvIlAKD0dldEZyYW1lUmVxdWVzdBIaCghmcmFtZV9pZBgB",
            "IAEoCzIILkZyYW1lSWQSIQoQZnJhbWVfZWxlbWVudF9pZBgCIAEoCzIHLk5v",
            "ZGVJZCIuChBHZXRGcmFtZVJlc3BvbnNlEhoKCGZyYW1lX2lkGAEgASgLMggu",
            "RnJhbWVJZDJPCgxGcmFtZUVsZW1lbnQSPwoIR2V0RnJhbWUSGC5ycGMuZG9t",
            "LkdldEZyYW1lUmVxdWVzdBoZLnJwYy5kb20uR2V0RnJhbWVSZXNwb25zZUJ9",
            "CiZjb20udGVhbWRldi5qeGJyb3dzZXIuZG9tLmludGVybmFsLnJwY0IRRnJh",
            "bWVFbGVtZW50UHJvdG+qAh5Eb3ROZXRCcm93c2VyLkRvbS5JbnRlcm5hbC5S",
            "cGOSAwkIAsI+BBADGACS5BoRRnJhbWVFbGVtZW50UHJvdG9iCGVkaXRpb25z",
            "cOkHeiJnb29nbGUvcHJvdG9idWYvY3BwX2ZlYXR1cmVzLnByb3RvehFycGMv",
            "b3B0aW9ucy5wcm90bw=="));
      // The identifiers descriptor must be passed as a dependency so referenced types resolve, and
      // each property-name array follows that message's field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetFrameRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetFrameRequest.Parser, new[]{ "FrameId", "FrameElementId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetFrameResponse), global::DotNetBrowser.Dom.Internal.Rpc.GetFrameResponse.Parser, new[]{ "FrameId" }, null, null, null, null)
          }));
    }
    #endregion

  }
}
