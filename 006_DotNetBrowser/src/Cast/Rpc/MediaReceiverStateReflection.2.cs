/*
 * Decodes an embedded serialized descriptor once and publishes the resulting file descriptor,
 * which ties the MediaReceiverState CLR enum to protobuf reflection. It takes no other descriptors
 * as dependencies, so its initialization does not pull in any other reflection class.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Cast.Rpc {

  /// <summary>Holder for reflection information generated from cast/media_receiver_state.proto</summary>
  internal static class MediaReceiverStateReflection {
    #region Descriptor

    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The first read runs the static constructor, so callers never see a partially built
    /// descriptor. A failure there turns every later read into TypeInitializationException.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion

    #region Static constructor

    static MediaReceiverStateReflection() {
      // The fragments are joined before decoding, so where the string is split carries no meaning.
      // A bad character anywhere throws FormatException during type initialization.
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
      // With an empty dependency array the descriptor stands alone. The enum type goes in the
      // first slot of GeneratedClrTypeInfo, while the null extension and message slots tell the
      // library there are no message classes or parsers to look for.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Cast.Rpc.MediaReceiverState), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
