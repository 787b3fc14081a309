/*
 * Builds, once per process, the protobuf file descriptor for the attribute RPC messages from an
 * embedded base64 block, and declares a callbacks class for the attribute service. The static
 * constructor first pulls in the identifier and node-info descriptors it depends on. It then binds
 * the GetOwnerElementRequest message to its C# class, parser and the properties FrameId and
 * NodeId. The callbacks class keeps one settable implementation reference.
 */
#pragma warning disable 0414, 1591
namespace DotNetBrowser.Dom.Internal.Rpc {

  /// <summary>Holder for reflection information generated from dom/attribute.proto</summary>
  internal static class AttributeReflection {
    #region Descriptor

    /// <summary>
    /// Only the static constructor sets this field. The runtime runs that constructor before any
    /// static member is touched, so Descriptor never exposes it unset. If the constructor throws,
    /// every later access raises TypeInitializationException.
    /// </summary>
    private static Google.Protobuf.Reflection.FileDescriptor descriptor;
    public static Google.Protobuf.Reflection.FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion

    static AttributeReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNkb20vYXR0cmlidXRlLnByb3RvEgdycGMuZG9tGhVycGMvaWRlbnRpZmll",
            "cnMucHJvdG8aF3JwYy9kb20vbm9kZV9pbmZvLnByb3RvIk4KFkdldE93bmVy",
            "RWxlbWVudFJlcXVlc3QSGgoIZnJhbWVfaWQYASABKAsyCC5GcmFtZUlkEhgK",
            "B25vZGVfaWQYAiABKAsyBy5Ob2RlSWQyUgoJQXR0cmlidXRlEkUKD0dldE93",
            "bmVyRWxlbWVudBIfLnJwYy5kb20uR2V0T3duZXJFbGVtZW50UmVxdWVzdBoR",
            "LnJwYy5kb20uTm9kZUluZm9CdwomY29tLnRlYW1kZXYuanhicm93c2VyLmRv",
            "bS5pbnRlcm5hbC5ycGNCDkF0dHJpYnV0ZVByb3RvqgIeRG90TmV0QnJvd3Nl",
            "ci5Eb20uSW50ZXJuYWwuUnBjkgMJCALCPgQQAxgAkuQaDkF0dHJpYnV0ZVBy",
            "b3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3RvYnVmL2NwcF9mZWF0dXJl",
            "cy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
      // In the outer info, the two nulls mean no file-level enums or extensions. In the message
      // entry, the nulls mean no oneofs, nested enums, extensions or nested messages.
      descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
          new Google.Protobuf.Reflection.FileDescriptor[] { global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Dom.Internal.Rpc.NodeInfoReflection.Descriptor, },
          new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetOwnerElementRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetOwnerElementRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null)
          }));
    }
    #region Generated CLR partial classes
    #endregion
  }
}
#pragma warning restore 0414, 1591
#pragma warning disable 0414, 1591
namespace DotNetBrowser.Dom.Internal.Rpc {
  /// <summary>
  /// Implementation holds the IAttributeCallbacks object to use and stays null until a caller
  /// assigns it. Bind accepts the commands object and keeps no reference to it, so Implementation
  /// is the only state here.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal class AttributeCallbacks : global::DotNetBrowser.Dom.Internal.Rpc.IAttributeCallbacks,
      global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Dom.Internal.Rpc.IAttributeCommands, global::DotNetBrowser.Dom.Internal.Rpc.IAttributeCallbacks>,
      global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Dom.Internal.Rpc.IAttributeCallbacks> {
    public global::DotNetBrowser.Dom.Internal.Rpc.IAttributeCallbacks Implementation { get; set; }
    public void Bind(global::DotNetBrowser.Dom.Internal.Rpc.IAttributeCommands commands) {}
  }
}
#pragma warning restore 0414, 1591
