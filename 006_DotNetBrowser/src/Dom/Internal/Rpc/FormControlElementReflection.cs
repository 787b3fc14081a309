/*
 * Builds the protobuf file descriptor for four form-control request messages once, when the type
 * is first used, and exposes it through a static property. The static constructor decodes an
 * embedded Base64 descriptor and links it against the descriptors it depends on. It also registers
 * each message's CLR type, parser and property names, so protobuf reflection can map the
 * descriptor's fields to C# properties. Reading the dependency Descriptor properties first makes
 * their own type initializers run before this descriptor is built.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Dom.Internal.Rpc {

  /// <summary>Holder for reflection information generated from dom/form_control_element.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode(@"protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal static class FormControlElementReflection {
    #region Descriptor
    /// <summary>File descriptor for dom/form_control_element.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Not null once the type is usable, because the static constructor assigns the field before
      // any caller can reach this getter.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this once. If decoding or building throws, every later use of the type throws
    /// TypeInitializationException.
    /// </summary>
    static FormControlElementReflection() {
      // The chunks are joined before decoding, so the split into separate literals has no effect
      // on the resulting descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch5kb20vZm9ybV9jb250cm9sX2VsZW1lbnQucHJvdG8SB3JwYy5kb20aG2dv",
            "b2dsZS9wcm90b2J1Zi9lbXB0eS5wcm90bxoeZ29vZ2xlL3Byb3RvYnVmL3dy",
            "YXBwZXJzLnByb3RvGhdycGMvZG9tL25vZGVfaW5mby5wcm90bxoVcnBjL2lk",
            "ZW50aWZpZXJzLnByb3RvIkgKEElzRW5hYmxlZFJlcXVlc3QSGgoIZnJhbWVf",
            "aWQYASABKAsyCC5GcmFtZUlkEhgKB25vZGVfaWQYAiABKAsyBy5Ob2RlSWQi",
            "RwoPR2V0VmFsdWVSZXF1ZXN0EhoKCGZyYW1lX2lkGAEgASgLMgguRnJhbWVJ",
            "ZBIYCgdub2RlX2lkGAIgASgLMgcuTm9kZUlkImsKD1NldFZhbHVlUmVxdWVz",
            "dBIaCghmcmFtZV9pZBgBIAEoCzIILkZyYW1lSWQSGAoHbm9kZV9pZBgCIAEo",
            "CzIHLk5vZGVJZBINCgV2YWx1ZRgDIAEoCRITCgtzZW5kX2V2ZW50cxgEIAEo",
            "CCJGCg5HZXRGb3JtUmVxdWVzdBIaCghmcmFtZV9pZBgBIAEoCzIILkZyYW1l",
            "SWQSGAoHbm9kZV9pZBgCIAEoCzIHLk5vZGVJZDKRAgoSRm9ybUNvbnRyb2xF",
            "bGVtZW50EkIKCUlzRW5hYmxlZBIZLnJwYy5kb20uSXNFbmFibGVkUmVxdWVz",
            "dBoaLmdvb2dsZS5wcm90b2J1Zi5Cb29sVmFsdWUSQgoIR2V0VmFsdWUSGC5y",
            "cGMuZG9tLkdldFZhbHVlUmVxdWVzdBocLmdvb2dsZS5wcm90b2J1Zi5TdHJp",
            "bmdWYWx1ZRI8CghTZXRWYWx1ZRIYLnJwYy5kb20uU2V0VmFsdWVSZXF1ZXN0",
            "GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5EjUKB0dldEZvcm0SFy5ycGMuZG9t",
            "LkdldEZvcm1SZXF1ZXN0GhEucnBjLmRvbS5Ob2RlSW5mb0KJAQomY29tLnRl",
            "YW1kZXYuanhicm93c2VyLmRvbS5pbnRlcm5hbC5ycGNCF0Zvcm1Db250cm9s",
            "RWxlbWVudFByb3RvqgIeRG90TmV0QnJvd3Nlci5Eb20uSW50ZXJuYWwuUnBj",
            "kgMJCALCPgQQAxgAkuQaF0Zvcm1Db250cm9sRWxlbWVudFByb3RvYghlZGl0",
            "aW9uc3DpB3oiZ29vZ2xlL3Byb3RvYnVmL2NwcF9mZWF0dXJlcy5wcm90b3oR",
            "cnBjL29wdGlvbnMucHJvdG8="));
      // Each GeneratedClrTypeInfo is matched by position to a message in the decoded descriptor,
      // and its name array follows field order. For example, SetValueRequest binds FrameId,
      // NodeId, Value and SendEvents. The null arguments mean there are no file-level enums or
      // extensions, and no nested types or oneofs, to bind.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::DotNetBrowser.Dom.Internal.Rpc.NodeInfoReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.IsEnabledRequest), global::DotNetBrowser.Dom.Internal.Rpc.IsEnabledRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetValueRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetValueRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.SetValueRequest), global::DotNetBrowser.Dom.Internal.Rpc.SetValueRequest.Parser, new[]{ "FrameId", "NodeId", "Value", "SendEvents" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetFormRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetFormRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null)
          }));
    }
    #endregion
  }
}
#endregion Designer generated code
