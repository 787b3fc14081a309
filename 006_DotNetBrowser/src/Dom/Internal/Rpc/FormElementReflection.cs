/*
 * Builds and caches the protobuf file descriptor for the form element RPC messages. A static
 * constructor decodes an embedded Base64 descriptor and links it to four dependency descriptors:
 * wrappers, empty, node info and identifiers. It then registers six request message classes, each
 * with FrameId and NodeId properties and its own parser. The Descriptor property hands out the
 * single instance that the constructor built.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Dom.Internal.Rpc {

  /// <summary>Holder for reflection information generated from form_element.proto</summary>
  internal static class FormElementReflection {
    #region Descriptor
    /// <summary>File descriptor for form_element.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field that the static constructor fills. The runtime runs that constructor
      // before this getter first executes, so callers see a built descriptor unless construction
      // threw.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only in the static constructor, and shared by all callers as one instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this once and thread-safely. If it throws, every later access to the class
    /// fails with TypeInitializationException.
    /// </summary>
    static FormElementReflection() {
      // The Base64 text is split into chunks and joined by string.Concat before decoding.
      // FromBase64String throws FormatException if the joined text is not valid Base64.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZkb20vZm9ybV9lbGVtZW50LnByb3RvEgdycGMuZG9tGh5nb29nbGUvcHJv",
            "dG9idWYvd3JhcHBlcnMucHJvdG8aG2dvb2dsZS9wcm90b2J1Zi9lbXB0eS5w",
            "cm90bxoXcnBjL2RvbS9ub2RlX2luZm8ucHJvdG8aFXJwYy9pZGVudGlmaWVy",
            "cy5wcm90byJIChBHZXRBY3Rpb25SZXF1ZXN0EhoKCGZyYW1lX2lkGAEgASgL",
            "MgguRnJhbWVJZBIYCgdub2RlX2lkGAIgASgLMgcuTm9kZUlkIkoKEkdldENv",
            "bnRyb2xzUmVxdWVzdBIaCghmcmFtZV9pZBgBIAEoCzIILkZyYW1lSWQSGAoH",
            "bm9kZV9pZBgCIAEoCzIHLk5vZGVJZCJIChBHZXRNZXRob2RSZXF1ZXN0EhoK",
            "CGZyYW1lX2lkGAEgASgLMgguRnJhbWVJZBIYCgdub2RlX2lkGAIgASgLMgcu",
            "Tm9kZUlkIkYKDkdldE5hbWVSZXF1ZXN0EhoKCGZyYW1lX2lkGAEgASgLMggu",
            "RnJhbWVJZBIYCgdub2RlX2lkGAIgASgLMgcuTm9kZUlkIkQKDFJlc2V0UmVx",
            "dWVzdBIaCghmcmFtZV9pZBgBIAEoCzIILkZyYW1lSWQSGAoHbm9kZV9pZBgC",
            "IAEoCzIHLk5vZGVJZCJFCg1TdWJtaXRSZXF1ZXN0EhoKCGZyYW1lX2lkGAEg",
            "ASgLMgguRnJhbWVJZBIYCgdub2RlX2lkGAIgASgLMgcuTm9kZUlkMpADCgtG",
            "b3JtRWxlbWVudBJECglHZXRBY3Rpb24SGS5ycGMuZG9tLkdldEFjdGlvblJl",
            "cXVlc3QaHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSQQoLR2V0Q29u",
            "dHJvbHMSGy5ycGMuZG9tLkdldENvbnRyb2xzUmVxdWVzdBoVLnJwYy5kb20u",
            "Tm9kZUluZm9MaXN0EkQKCUdldE1ldGhvZBIZLnJwYy5kb20uR2V0TWV0aG9k",
            "UmVxdWVzdBocLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZRJACgdHZXRO",
            "YW1lEhcucnBjLmRvbS5HZXROYW1lUmVxdWVzdBocLmdvb2dsZS5wcm90b2J1",
            "Zi5TdHJpbmdWYWx1ZRI2CgVSZXNldBIVLnJwYy5kb20uUmVzZXRSZXF1ZXN0",
            "GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5EjgKBlN1Ym1pdBIWLnJwYy5kb20u",
            "U3VibWl0UmVxdWVzdBoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eUJ7CiZjb20u",
            "dGVhbWRldi5qeGJyb3dzZXIuZG9tLmludGVybmFsLnJwY0IQRm9ybUVsZW1l",
            "bnRQcm90b6oCHkRvdE5ldEJyb3dzZXIuRG9tLkludGVybmFsLlJwY5IDCQgC",
            "wj4EEAMYAJLkGhBGb3JtRWxlbWVudFByb3RvYghlZGl0aW9uc3DpB3oiZ29v",
            "Z2xlL3Byb3RvYnVmL2NwcF9mZWF0dXJlcy5wcm90b3oRcnBjL29wdGlvbnMu",
            "cHJvdG8="));
      // The dependency array supplies descriptors for the files the embedded data imports, and
      // they must be available for the data to resolve. The six GeneratedClrTypeInfo entries are
      // matched by position to the messages in that data, so their order matters. Their null
      // arguments mean those messages declare no oneofs, enums, extensions or nested types. The
      // outer nulls mean the file has no top-level enums or extensions.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::DotNetBrowser.Dom.Internal.Rpc.NodeInfoReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetActionRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetActionRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetControlsRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetControlsRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetMethodRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetMethodRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetNameRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetNameRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.ResetRequest), global::DotNetBrowser.Dom.Internal.Rpc.ResetRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.SubmitRequest), global::DotNetBrowser.Dom.Internal.Rpc.SubmitRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
