/*
 * Builds the protobuf file descriptor for the render-process schema and ties it to its one message
 * type, HeapStats, which reports used heap size and external memory. The static constructor
 * decodes the embedded descriptor bytes, resolves them against the well-known Empty descriptor,
 * and links the result to the HeapStats CLR type and its parser. The Descriptor property exposes
 * the stored result to callers and to generated code that needs it.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Browser.Internal.Rpc {

  /// <summary>Holder for reflection information generated from rpc/browser/render_process.proto</summary>
  internal static class RenderProcessReflection {

    #region Descriptor
    /// <summary>File descriptor for rpc/browser/render_process.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once in the static constructor and read only through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static RenderProcessReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chxicm93c2VyL3JlbmRlcl9wcm9jZXNzLnByb3RvEgtycGMuYnJvd3Nlchob",
            "Z29vZ2xlL3Byb3RvYnVmL2VtcHR5LnByb3RvIjwKCUhlYXBTdGF0cxIWCg51",
            "c2VkX2hlYXBfc2l6ZRgBIAEoAxIXCg9leHRlcm5hbF9tZW1vcnkYAiABKAMy",
            "kQEKDVJlbmRlclByb2Nlc3MSPgoMR2V0SGVhcFN0YXRzEhYuZ29vZ2xlLnBy",
            "b3RvYnVmLkVtcHR5GhYucnBjLmJyb3dzZXIuSGVhcFN0YXRzEkAKDkNvbGxl",
            "Y3RHYXJiYWdlEhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5GhYuZ29vZ2xlLnBy",
            "b3RvYnVmLkVtcHR5QoMBCiZjb20udGVhbWRldi5qeGJyb3dzZXIuYnJvd3Nl",
            "ci5pbnRlcm5hbEISUmVuZGVyUHJvY2Vzc1Byb3RvqgIiRG90TmV0QnJvd3Nl",
            "ci5Ccm93c2VyLkludGVybmFsLlJwY5IDCQgCwj4EEAMYAJLkGhJSZW5kZXJQ",
            "cm9jZXNzUHJvdG9iCGVkaXRpb25zcOkHeiJnb29nbGUvcHJvdG9idWYvY3Bw",
            "X2ZlYXR1cmVzLnByb3RvehFycGMvb3B0aW9ucy5wcm90bw=="));
      // Reading EmptyReflection.Descriptor here initializes that class first, since the bytes
      // refer to its type. The names "UsedHeapSize" and "ExternalMemory" are looked up as
      // HeapStats properties during reflection, so renaming a property on one side only breaks
      // descriptor building.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.HeapStats), global::DotNetBrowser.Browser.Internal.Rpc.HeapStats.Parser, new[]{ "UsedHeapSize", "ExternalMemory" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
