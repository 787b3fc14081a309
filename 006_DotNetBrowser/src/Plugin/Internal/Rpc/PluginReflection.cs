/*
 * Builds the protobuf file descriptor for the plugin messages once and exposes it through
 * Descriptor. The static constructor decodes an embedded Base64 descriptor, resolves it against
 * the network and plugin-type descriptors it imports, and binds Plugin and PluginList to their
 * generated types, parsers and property names.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Plugin.Internal.Rpc {

  /// <summary>Holder for reflection information generated from plugin/plugin.proto</summary>
  internal static partial class PluginReflection {

    #region Descriptor
    /// <summary>File descriptor for plugin/plugin.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor that the static constructor, run before this first access, has
      // already built.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Accessing the imported descriptors below runs their own static constructors first, so those
    /// classes must be loadable for this one to initialise.
    /// </summary>
    static PluginReflection() {
      // A malformed Base64 string here throws FormatException, which surfaces as a
      // TypeInitializationException on any later use of this class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNwbHVnaW4vcGx1Z2luLnByb3RvEgNycGMaFXJwYy9uZXQvbmV0d29yay5w",
            "cm90bxoccnBjL3BsdWdpbi9wbHVnaW5fdHlwZS5wcm90byK4AQoGUGx1Z2lu",
            "EgwKBG5hbWUYASABKAkSDAoEcGF0aBgCIAEoCRIPCgd2ZXJzaW9uGAMgASgJ",
            "EhMKC2Rlc2NyaXB0aW9uGAQgASgJEiQKCW1pbWVfdHlwZRgFIAMoCzIRLnJw",
            "Yy5uZXQuTWltZVR5cGUSHQoEdHlwZRgGIAEoDjIPLnJwYy5QbHVnaW5UeXBl",
            "Oify4hojY29tLnRlYW1kZXYuanhicm93c2VyLnBsdWdpbi5QbHVnaW4iKQoK",
            "UGx1Z2luTGlzdBIbCgZwbHVnaW4YASADKAsyCy5ycGMuUGx1Z2luQncKKWNv",
            "bS50ZWFtZGV2Lmp4YnJvd3Nlci5wbHVnaW4uaW50ZXJuYWwucnBjQgtQbHVn",
            "aW5Qcm90b6oCIURvdE5ldEJyb3dzZXIuUGx1Z2luLkludGVybmFsLlJwY5ID",
            "CQgCwj4EEAMYAJLkGgtQbHVnaW5Qcm90b2IIZWRpdGlvbnNw6Qd6Imdvb2ds",
            "ZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96EXJwYy9vcHRpb25zLnBy",
            "b3Rv"));
      // Type-info entries are matched by position to the messages in the descriptor. Plugin's
      // names map to its six fields, and PluginList exposes a single "Plugin" property.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Net.Internal.Rpc.NetworkReflection.Descriptor, global::DotNetBrowser.Plugin.Internal.Rpc.PluginTypeReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
              new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Plugin.Internal.Rpc.Plugin), global::DotNetBrowser.Plugin.Internal.Rpc.Plugin.Parser, new[]{ "Name", "Path", "Version", "Description", "MimeType", "Type" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Plugin.Internal.Rpc.PluginList), global::DotNetBrowser.Plugin.Internal.Rpc.PluginList.Parser, new[]{ "Plugin" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
