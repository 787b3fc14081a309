/*
 * Builds and publishes the protobuf file descriptor for the JavaScript map RPC requests. The
 * static constructor decodes an embedded base64 descriptor and links it against four dependencies:
 * the well-known wrapper and Empty descriptors plus two project descriptors. It then registers
 * JsMapSetRequest and JsMapRequest with their parsers and property names, and C# guarantees this
 * runs before Descriptor is first read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Js.Internal.Rpc {

  #region Messages
  internal static class JsMapReflection {

    #region Descriptor
    /// <summary>
    /// Assigned once in the static constructor and only read afterwards through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    /// <summary>
    /// Dependencies resolve lazily because reading each Descriptor property triggers that class's
    /// own static constructor. The Google.Protobuf wrapper and Empty descriptors ship with the
    /// library, while identifier and value descriptors come from sibling generated classes.
    /// </summary>
    static JsMapReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9qcy9qc19tYXAucHJvdG8SA3JwYxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBw",
            "ZXJzLnByb3RvGhtnb29nbGUvcHJvdG9idWYvZW1wdHkucHJvdG8aFXJwYy9p",
            "ZGVudGlmaWVycy5wcm90bxoVcnBjL2pzL2pzX3ZhbHVlLnByb3RvImkKD0pz",
            "TWFwU2V0UmVxdWVzdBIeCglvYmplY3RfaWQYASABKAsyCy5Kc09iamVjdElk",
            "EhkKA2tleRgCIAEoCzIMLnJwYy5Kc1ZhbHVlEhsKBXZhbHVlGAMgASgLMgwu",
            "cnBjLkpzVmFsdWUiSQoMSnNNYXBSZXF1ZXN0Eh4KCW9iamVjdF9pZBgBIAEo",
            "CzILLkpzT2JqZWN0SWQSGQoDa2V5GAIgASgLMgwucnBjLkpzVmFsdWUy4AIK",
            "BUpzTWFwEjMKA1NldBIULnJwYy5Kc01hcFNldFJlcXVlc3QaFi5nb29nbGUu",
            "cHJvdG9idWYuRW1wdHkSJgoDR2V0EhEucnBjLkpzTWFwUmVxdWVzdBoMLnJw",
            "Yy5Kc1ZhbHVlEjQKA0hhcxIRLnJwYy5Kc01hcFJlcXVlc3QaGi5nb29nbGUu",
            "cHJvdG9idWYuQm9vbFZhbHVlEjcKBkRlbGV0ZRIRLnJwYy5Kc01hcFJlcXVl",
            "c3QaGi5nb29nbGUucHJvdG9idWYuQm9vbFZhbHVlEjEKBFNpemUSCy5Kc09i",
            "amVjdElkGhwuZ29vZ2xlLnByb3RvYnVmLlVJbnQ2NFZhbHVlEiwKBUNsZWFy",
            "EgsuSnNPYmplY3RJZBoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRIqCgpHZXRF",
            "bnRyaWVzEgsuSnNPYmplY3RJZBoPLnJwYy5NYXBFbnRyaWVzQm0KJWNvbS50",
            "ZWFtZGV2Lmp4YnJvd3Nlci5qcy5pbnRlcm5hbC5ycGNCCkpzTWFwUHJvdG+q",
            "Ah1Eb3ROZXRCcm93c2VyLkpzLkludGVybmFsLlJwY5IDCQgCwj4EEAMYAJLk",
            "GgpKc01hcFByb3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3RvYnVmL2Nw",
            "cF9mZWF0dXJlcy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
      // The outer GeneratedClrTypeInfo has null enums and extensions and lists the two messages in
      // order. JsMapSetRequest maps three fields to ObjectId, Key and Value, and JsMapRequest maps
      // two fields to ObjectId and Key. Neither message declares oneofs, enums, extensions or
      // nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Js.Internal.Rpc.JsValueReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.JsMapSetRequest), global::DotNetBrowser.Js.Internal.Rpc.JsMapSetRequest.Parser, new[]{ "ObjectId", "Key", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.JsMapRequest), global::DotNetBrowser.Js.Internal.Rpc.JsMapRequest.Parser, new[]{ "ObjectId", "Key" }, null, null, null, null)
          }));
    }
    #endregion
  }
  #endregion
}
#endregion Designer generated code
