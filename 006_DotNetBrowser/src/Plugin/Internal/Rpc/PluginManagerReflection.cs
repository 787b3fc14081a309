/*
 * Builds and exposes the protobuf file descriptor for the plugin manager RPC messages, so that
 * Google.Protobuf reflection can map wire data onto the AllowPlugin message and its nested Request
 * and Response types. A static constructor decodes an embedded serialized descriptor. It links
 * that descriptor to the descriptors of the files it depends on, and registers each CLR type with
 * its parser and property names. Callers only read the Descriptor property afterwards.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Plugin.Internal.Rpc {

  /// Holder for reflection information generated from plugin/plugin_manager.proto
  internal static partial class PluginManagerReflection {
    #region Descriptor
    /// <summary>File descriptor for plugin/plugin_manager.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this makes the runtime run the static constructor first, so the field is already
      // set when it is returned.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor, so the descriptor is built once and shared by every
    /// caller.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before the first access to any static member. If decoding or
    /// building throws, later accesses to the type fail with TypeInitializationException.
    /// </summary>
    static PluginManagerReflection() {
      // The fragments are joined into one Base64 string and decoded into the bytes
      // FromGeneratedCode expects. The split into pieces does not change the result.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChtwbHVnaW4vcGx1Z2luX21hbmFnZXIucHJvdG8SA3JwYxobZ29vZ2xlL3By",
            "b3RvYnVmL2VtcHR5LnByb3RvGhdycGMvcGx1Z2luL3BsdWdpbi5wcm90bxoV",
            "cnBjL2lkZW50aWZpZXJzLnByb3RvIpQDCgtBbGxvd1BsdWdpbhIZCgZ0YXJn",
            "ZXQYASABKAsyCS5FbmdpbmVJZBITCglzdWJzY3JpYmUYAiABKAhIABIrCgdy",
            "ZXF1ZXN0GAMgASgLMhgucnBjLkFsbG93UGx1Z2luLlJlcXVlc3RIABItCghy",
            "ZXNwb25zZRgEIAEoCzIZLnJwYy5BbGxvd1BsdWdpbi5SZXNwb25zZUgAGowB",
            "CgdSZXF1ZXN0EhsKBnBsdWdpbhgBIAEoCzILLnJwYy5QbHVnaW4SHgoKcHJv",
            "ZmlsZV9pZBgCIAEoCzIKLlByb2ZpbGVJZDpE8uIaQGNvbS50ZWFtZGV2Lmp4",
            "YnJvd3Nlci5wbHVnaW4uY2FsbGJhY2suQWxsb3dQbHVnaW5DYWxsYmFjay5Q",
            "YXJhbXMaYQoIUmVzcG9uc2USDQoFYWxsb3cYASABKAg6RvLiGkJjb20udGVh",
            "bWRldi5qeGJyb3dzZXIucGx1Z2luLmNhbGxiYWNrLkFsbG93UGx1Z2luQ2Fs",
            "bGJhY2suUmVzcG9uc2VCBwoFc3RhZ2UyfwoNUGx1Z2luTWFuYWdlchI1CgpH",
            "ZXRQbHVnaW5zEhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5Gg8ucnBjLlBsdWdp",
            "bkxpc3QSNwoNT25BbGxvd1BsdWdpbhIQLnJwYy5BbGxvd1BsdWdpbhoQLnJw",
            "Yy5BbGxvd1BsdWdpbigBMAFChQEKKWNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5w",
            "bHVnaW4uaW50ZXJuYWwucnBjQhJQbHVnaW5NYW5hZ2VyUHJvdG+qAiFEb3RO",
            "ZXRCcm93c2VyLlBsdWdpbi5JbnRlcm5hbC5ScGOSAwkIAsI+BBADGACS5BoS",
            "UGx1Z2luTWFuYWdlclByb3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3Rv",
            "YnVmL2NwcF9mZWF0dXJlcy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
      // The dependency descriptors for Empty, Plugin and Identifiers are passed in so that
      // references to their types can be resolved. The property-name arrays and the single "Stage"
      // oneof name bind the reflection accessors of AllowPlugin, Request and Response.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::DotNetBrowser.Plugin.Internal.Rpc.PluginReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Plugin.Internal.Rpc.AllowPlugin), global::DotNetBrowser.Plugin.Internal.Rpc.AllowPlugin.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Plugin.Internal.Rpc.AllowPlugin.Types.Request), global::DotNetBrowser.Plugin.Internal.Rpc.AllowPlugin.Types.Request.Parser, new[]{ "Plugin", "ProfileId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Plugin.Internal.Rpc.AllowPlugin.Types.Response), global::DotNetBrowser.Plugin.Internal.Rpc.AllowPlugin.Types.Response.Parser, new[]{ "Allow" }, null, null, null, null)})
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
