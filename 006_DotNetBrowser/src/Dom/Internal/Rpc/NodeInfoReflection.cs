/*
 * Builds a protobuf file descriptor once, from serialized descriptor bytes held as Base64 text,
 * and exposes it through a static property. The static constructor decodes the bytes, links them
 * to two dependency descriptors and binds the NodeInfo and NodeInfoList message classes to their
 * parsers and property names.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace DotNetBrowser.Dom.Internal.Rpc {

  /// <summary>Holder for reflection information generated from dom/node_info.proto</summary>
  internal static class NodeInfoReflection {
    #region Descriptor
    /// <summary>File descriptor for dom/node_info.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    /// <summary>
    /// Set only by the static constructor, so it is populated before any read through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static NodeInfoReflection() {
      // The concatenated pieces form one Base64 string; splitting it across lines does not change
      // the decoded bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNkb20vbm9kZV9pbmZvLnByb3RvEgdycGMuZG9tGhdycGMvZG9tL25vZGVf",
            "dHlwZS5wcm90bxoVcnBjL2lkZW50aWZpZXJzLnByb3RvIn8KCE5vZGVJbmZv",
            "EhgKB25vZGVfaWQYASABKAsyBy5Ob2RlSWQSJAoJbm9kZV90eXBlGAIgASgO",
            "MhEucnBjLmRvbS5Ob2RlVHlwZRIQCgh0YWdfbmFtZRgDIAEoCRIhCgxqc19v",
            "YmplY3RfaWQYBCABKAsyCy5Kc09iamVjdElkIjQKDE5vZGVJbmZvTGlzdBIk",
            "Cglub2RlX2luZm8YASADKAsyES5ycGMuZG9tLk5vZGVJbmZvQnUKJmNvbS50",
            "ZWFtZGV2Lmp4YnJvd3Nlci5kb20uaW50ZXJuYWwucnBjQg1Ob2RlSW5mb1By",
            "b3RvqgIeRG90TmV0QnJvd3Nlci5Eb20uSW50ZXJuYWwuUnBjkgMJCALCPgQQ",
            "AxgAkuQaDU5vZGVJbmZvUHJvdG9iCGVkaXRpb25zcOkHeiJnb29nbGUvcHJv",
            "dG9idWYvY3BwX2ZlYXR1cmVzLnByb3RvehFycGMvb3B0aW9ucy5wcm90bw=="));
      // The dependency descriptors are read first, which runs their own static constructors. Each
      // property-name array is listed in field order, for example four names for NodeInfo.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Dom.Internal.Rpc.NodeTypeReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.NodeInfo), global::DotNetBrowser.Dom.Internal.Rpc.NodeInfo.Parser, new[]{ "NodeId", "NodeType", "TagName", "JsObjectId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.NodeInfoList), global::DotNetBrowser.Dom.Internal.Rpc.NodeInfoList.Parser, new[]{ "NodeInfo" }, null, null, null, null)
          }));
    }
    #endregion

  }
}
