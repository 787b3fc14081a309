#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Zoom.Internal.Rpc {

  /// <summary>Holder for reflection information generated from rpc/zoom/zoom_service.proto</summary>
  internal static class ZoomServiceReflection {

    #region Descriptor
    /// <summary>File descriptor for rpc/zoom/zoom_service.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ZoomServiceReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chd6b29tL3pvb21fc2VydmljZS5wcm90bxIDcnBjGhtnb29nbGUvcHJvdG9i",
            "dWYvZW1wdHkucHJvdG8aE3JwYy96b29tL3pvb20ucHJvdG8aHHJwYy9ldmVu",
            "dF9zdWJzY3JpcHRpb24ucHJvdG8aF3JwYy9uZXQvaG9zdF9wb3J0LnByb3Rv",
            "GhVycGMvaWRlbnRpZmllcnMucHJvdG8iZQoaU2V0RGVmYXVsdFpvb21MZXZl",
            "bFJlcXVlc3QSHgoKcHJvZmlsZV9pZBgBIAEoCzIKLlByb2ZpbGVJZBInCgp6",
            "b29tX2xldmVsGAIgASgLMhMucnBjLlpvb21MZXZlbFZhbHVlIpoBChBab29t",
            "TGV2ZWxDaGFuZ2VkEh4KCnByb2ZpbGVfaWQYASABKAsyCi5Qcm9maWxlSWQS",
            "GwoEaG9zdBgCIAEoCzINLnJwYy5uZXQuSG9zdBISCgp6b29tX2xldmVsGAMg",
            "ASgBOjXy4hoxY29tLnRlYW1kZXYuanhicm93c2VyLnpvb20uZXZlbnQuWm9v",
            "bUxldmVsQ2hhbmdlZDLgAQoLWm9vbVNlcnZpY2USTgoTU2V0RGVmYXVsdFpv",
            "b21MZXZlbBIfLnJwYy5TZXREZWZhdWx0Wm9vbUxldmVsUmVxdWVzdBoWLmdv",
            "b2dsZS5wcm90b2J1Zi5FbXB0eRI2ChNHZXREZWZhdWx0Wm9vbUxldmVsEgou",
            "UHJvZmlsZUlkGhMucnBjLlpvb21MZXZlbFZhbHVlEkkKFFdoZW5ab29tTGV2",
            "ZWxDaGFuZ2VkEhYucnBjLkV2ZW50U3Vic2NyaXB0aW9uGhUucnBjLlpvb21M",
            "ZXZlbENoYW5nZWQoATABQn0KJ2NvbS50ZWFtZGV2Lmp4YnJvd3Nlci56b29t",
            "LmludGVybmFsLnJwY0IQWm9vbVNlcnZpY2VQcm90b6oCH0RvdE5ldEJyb3dz",
            "ZXIuWm9vbS5JbnRlcm5hbC5ScGOSAwkIAsI+BBADGACS5BoQWm9vbVNlcnZp",
            "Y2VQcm90b2IIZWRpdGlvbnNw6Qd6Imdvb2dsZS9wcm90b2J1Zi9jcHBfZmVh",
            "dHVyZXMucHJvdG96EXJwYy9vcHRpb25zLnByb3Rv"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::DotNetBrowser.Zoom.Internal.Rpc.ZoomReflection.Descriptor, global::DotNetBrowser.Event.Internal.Rpc.EventSubscriptionReflection.Descriptor, global::DotNetBrowser.Net.Internal.Rpc.HostPortReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Zoom.Internal.Rpc.SetDefaultZoomLevelRequest), global::DotNetBrowser.Zoom.Internal.Rpc.SetDefaultZoomLevelRequest.Parser, new[]{ "ProfileId", "ZoomLevel" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Zoom.Internal.Rpc.ZoomLevelChanged), global::DotNetBrowser.Zoom.Internal.Rpc.ZoomLevelChanged.Parser, new[]{ "ProfileId", "Host", "ZoomLevel" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
