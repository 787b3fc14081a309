/*
 * Builds the protobuf file descriptor for the frame element RPC definitions once per app domain
 * and exposes it through Descriptor. The static constructor decodes an embedded serialized
 * descriptor, then links it with the identifiers descriptor it depends on and with the CLR types
 * GetFrameRequest and GetFrameResponse. The first access to Descriptor runs that initializer, and
 * later reads return the same instance.
 */
#pragma warning disable 0414, 1591, 1573, 8981
#region Designer generated code
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Dom.Internal.Rpc {

  /// <summary>Holder for reflection information generated from rpc/dom/frame_element.proto</summary>
  internal static class FrameElementReflection {

    #region Descriptor
    /// <summary>File descriptor for rpc/dom/frame_element.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor, so it is set whenever type initialization has
    /// succeeded.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static FrameElementReflection() {
      // A decoding failure here would surface as a TypeInitializationException on first use of
      // this class.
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
      // The identifiers descriptor is listed as a dependency so cross-file message types resolve.
      // The property name arrays map fields in declaration order to CLR properties. The outer
      // nulls mean no file-level enums or extensions, and the inner nulls mean no oneofs, nested
      // enums, extensions or nested types.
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

#endregion Designer generated code
