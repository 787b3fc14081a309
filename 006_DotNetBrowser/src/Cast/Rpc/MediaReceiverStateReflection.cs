/*
 * Produces the protobuf file descriptor for the MediaReceiverState enum and makes it available
 * through Descriptor. The static constructor joins several Base64 chunks into one string, decodes
 * it to the serialized descriptor bytes, and passes them to FromGeneratedCode to bind that enum
 * type. The runtime runs the constructor once, before the first access to any member, so readers
 * of Descriptor never see it unset.
 */
namespace DotNetBrowser.Cast.Rpc {

  /// <summary>Holder for reflection information generated from cast/media_receiver_state.proto</summary>
  internal static class MediaReceiverStateReflection {
    #region Descriptor
    /// <summary>
    /// Written once by the static constructor and read only through Descriptor.
    /// </summary>
    private static Google.Protobuf.Reflection.FileDescriptor descriptor;
    
    public static Google.Protobuf.Reflection.FileDescriptor Descriptor {
      get { return descriptor; }
    }
    
    static MediaReceiverStateReflection() {
      // The chunks must be concatenated in order before decoding, since only the whole string is
      // valid Base64.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch9jYXN0L21lZGlhX3JlY2VpdmVyX3N0YXRlLnByb3RvEghycGMuY2FzdCro",
            "AQoSTWVkaWFSZWNlaXZlclN0YXRlEiQKIE1FRElBX1JFQ0VJVkVSX1NUQVRF",
            "X1VOU1BFQ0lGSUVEEAASDQoJQVZBSUxBQkxFEAESDgoKQ09OTkVDVElORxAC",
            "Eg0KCUNPTk5FQ1RFRBADEhEKDURJU0NPTk5FQ1RJTkcQBBIPCgtVTkFWQUlM",
            "QUJMRRAFGlqK4xotY29tLnRlYW1kZXYuanhicm93c2VyLmNhc3QuTWVkaWFS",
            "ZWNlaXZlclN0YXRlkuMaJURvdE5ldEJyb3dzZXIuQ2FzdC5NZWRpYVJlY2Vp",
            "dmVyU3RhdGVCggEKJ2NvbS50ZWFtZGV2Lmp4YnJvd3Nlci5jYXN0LmludGVy",
            "bmFsLnJwY0IXTWVkaWFSZWNlaXZlclN0YXRlUHJvdG+qAhZEb3ROZXRCcm93",
            "c2VyLkNhc3QuUnBjkgMJCALCPgQQAxgAkuQaF01lZGlhUmVjZWl2ZXJTdGF0",
            "ZVByb3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3RvYnVmL2NwcF9mZWF0",
            "dXJlcy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
      // The dependency list is empty, and MediaReceiverState is the only CLR type tied to the
      // descriptor.
      descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
          new Google.Protobuf.Reflection.FileDescriptor[] { },
          new Google.Protobuf.Reflection.GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Cast.Rpc.MediaReceiverState), }, null, null));
    }
    #endregion
    
  }
}
