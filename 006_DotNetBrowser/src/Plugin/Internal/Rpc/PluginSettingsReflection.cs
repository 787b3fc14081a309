/*
 * Builds and caches the protobuf file descriptor for plugin/plugin_settings.proto, which carries
 * the SetPdfViewerEnabledRequest message. The static constructor decodes Base64 descriptor bytes
 * and links them against the Empty, Wrappers and Identifiers descriptors. It then registers the
 * message type with its parser and property names, and Descriptor returns the cached result.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Plugin.Internal.Rpc {

  /// <summary>Holder for reflection information generated from plugin/plugin_settings.proto</summary>
  internal static class PluginSettingsReflection {
    #region Descriptor
    /// <summary>File descriptor for plugin/plugin_settings.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reads the field filled in by the static constructor, which the runtime runs before this
      // getter's first use.
      get { return descriptor; }
    }
    /// <summary>
    /// Set once, in the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per application domain, before the first access to Descriptor.
    /// </summary>
    static PluginSettingsReflection() {
      // A malformed Base64 string would raise a FormatException here, so the type could not be
      // initialized.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChxwbHVnaW4vcGx1Z2luX3NldHRpbmdzLnByb3RvEgNycGMaG2dvb2dsZS9w",
            "cm90b2J1Zi9lbXB0eS5wcm90bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJz",
            "LnByb3RvGhVycGMvaWRlbnRpZmllcnMucHJvdG8iaQoaU2V0UGRmVmlld2Vy",
            "RW5hYmxlZFJlcXVlc3QSHgoKcHJvZmlsZV9pZBgBIAEoCzIKLlByb2ZpbGVJ",
            "ZBIrCgdlbmFibGVkGAIgASgLMhouZ29vZ2xlLnByb3RvYnVmLkJvb2xWYWx1",
            "ZTKeAQoOUGx1Z2luU2V0dGluZ3MSTgoTU2V0UGRmVmlld2VyRW5hYmxlZBIf",
            "LnJwYy5TZXRQZGZWaWV3ZXJFbmFibGVkUmVxdWVzdBoWLmdvb2dsZS5wcm90",
            "b2J1Zi5FbXB0eRI8ChJJc1BkZlZpZXdlckVuYWJsZWQSCi5Qcm9maWxlSWQa",
            "Gi5nb29nbGUucHJvdG9idWYuQm9vbFZhbHVlQocBCiljb20udGVhbWRldi5q",
            "eGJyb3dzZXIucGx1Z2luLmludGVybmFsLnJwY0ITUGx1Z2luU2V0dGluZ3NQ",
            "cm90b6oCIURvdE5ldEJyb3dzZXIuUGx1Z2luLkludGVybmFsLlJwY5IDCQgC",
            "wj4EEAMYAJLkGhNQbHVnaW5TZXR0aW5nc1Byb3RvYghlZGl0aW9uc3DpB3oi",
            "Z29vZ2xlL3Byb3RvYnVmL2NwcF9mZWF0dXJlcy5wcm90b3oRcnBjL29wdGlv",
            "bnMucHJvdG8="));
      // Reading each dependency's Descriptor property triggers its own static initialization, so
      // those files are built before this one is. In the message entry, the string array gives the
      // generated property names for the message's fields in declaration order, and the trailing
      // nulls mean no oneofs, nested enums, extensions or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Plugin.Internal.Rpc.SetPdfViewerEnabledRequest), global::DotNetBrowser.Plugin.Internal.Rpc.SetPdfViewerEnabledRequest.Parser, new[]{ "ProfileId", "Enabled" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
