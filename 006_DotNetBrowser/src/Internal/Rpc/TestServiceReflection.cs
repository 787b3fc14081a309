/*
 * Builds, once per process, the protobuf reflection descriptor for the test RPC messages and
 * exposes it through the read-only Descriptor property. The static constructor decodes an embedded
 * serialized descriptor, links it to the wrappers, empty and event-subscription descriptors it
 * imports, and binds each message to its generated C# type. That binding covers TestId,
 * CallbackAnswered and RunCallback, plus RunCallback's nested Request and Response.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using System;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace DotNetBrowser.Internal.Rpc {
  #region Reflection
  /// <summary>Holder for reflection information of the test service messages.</summary>
  internal static class TestServiceReflection {

    #region Descriptor
    /// <summary>File descriptor of the test service messages.</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field filled by the static constructor, so the descriptor is fully built
      // before any caller can read it.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and not changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before first use of the class; reading each dependency's
    /// Descriptor below first triggers that dependency's own initialization.
    /// </summary>
    static TestServiceReflection() {
      // The concatenated chunks form one Base64 text holding the serialized descriptor; a
      // malformed chunk would make FromBase64String throw, failing type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chx0cmFuc3BvcnQvdGVzdF9zZXJ2aWNlLnByb3RvEgNycGMaHmdvb2dsZS9w",
            "cm90b2J1Zi93cmFwcGVycy5wcm90bxobZ29vZ2xlL3Byb3RvYnVmL2VtcHR5",
            "LnByb3RvGhxycGMvZXZlbnRfc3Vic2NyaXB0aW9uLnByb3RvIhYKBlRlc3RJ",
            "ZBIMCgR1dWlkGAEgASgJIiAKEENhbGxiYWNrQW5zd2VyZWQSDAoEZGF0YRgB",
            "IAEoBSLXAQoLUnVuQ2FsbGJhY2sSGwoGdGFyZ2V0GAEgASgLMgsucnBjLlRl",
            "c3RJZBITCglzdWJzY3JpYmUYAiABKAhIABIrCgdyZXF1ZXN0GAMgASgLMhgu",
            "cnBjLlJ1bkNhbGxiYWNrLlJlcXVlc3RIABItCghyZXNwb25zZRgEIAEoCzIZ",
            "LnJwYy5SdW5DYWxsYmFjay5SZXNwb25zZUgAGhcKB1JlcXVlc3QSDAoEZGF0",
            "YRgBIAEoBRoYCghSZXNwb25zZRIMCgRkYXRhGAEgASgFQgcKBXN0YWdlMpoC",
            "CgtUZXN0U2VydmljZRJACgRQaW5nEhsuZ29vZ2xlLnByb3RvYnVmLkludDMy",
            "VmFsdWUaGy5nb29nbGUucHJvdG9idWYuSW50MzJWYWx1ZRJFCg5JbnZva2VD",
            "YWxsYmFjaxIbLmdvb2dsZS5wcm90b2J1Zi5JbnQzMlZhbHVlGhYuZ29vZ2xl",
            "LnByb3RvYnVmLkVtcHR5EkkKFFdoZW5DYWxsYmFja0Fuc3dlcmVkEhYucnBj",
            "LkV2ZW50U3Vic2NyaXB0aW9uGhUucnBjLkNhbGxiYWNrQW5zd2VyZWQoATAB",
            "EjcKDU9uUnVuQ2FsbGJhY2sSEC5ycGMuUnVuQ2FsbGJhY2saEC5ycGMuUnVu",
            "Q2FsbGJhY2soATABQnMKImNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5pbnRlcm5h",
            "bC5ycGNCEFRlc3RTZXJ2aWNlUHJvdG+qAhpEb3ROZXRCcm93c2VyLkludGVy",
            "bmFsLlJwY5IDCQgCwj4EEAMYAJLkGhBUZXN0U2VydmljZVByb3RvYghlZGl0",
            "aW9uc3DpB3oiZ29vZ2xlL3Byb3RvYnVmL2NwcF9mZWF0dXJlcy5wcm90b3oR",
            "cnBjL29wdGlvbnMucHJvdG8="));
      // The type infos must list messages in the descriptor's declaration order, with property
      // names in field order. RunCallback also names its oneof, Stage, and nests Request and
      // Response as child entries.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::DotNetBrowser.Event.Internal.Rpc.EventSubscriptionReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.TestId), global::DotNetBrowser.Internal.Rpc.TestId.Parser, new[]{ "Uuid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.CallbackAnswered), global::DotNetBrowser.Internal.Rpc.CallbackAnswered.Parser, new[]{ "Data" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.RunCallback), global::DotNetBrowser.Internal.Rpc.RunCallback.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] {
              new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.RunCallback.Types.Request), global::DotNetBrowser.Internal.Rpc.RunCallback.Types.Request.Parser, new[]{ "Data" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.RunCallback.Types.Response), global::DotNetBrowser.Internal.Rpc.RunCallback.Types.Response.Parser, new[]{ "Data" }, null, null, null, null)})
          }));
    }
    #endregion

  }
  #endregion
}


#endregion Designer generated code
