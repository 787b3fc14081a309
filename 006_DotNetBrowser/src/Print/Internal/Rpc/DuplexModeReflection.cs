/*
 * Decodes an embedded base64 payload into a protobuf file descriptor once, in a static
 * constructor, and binds the single enum it defines to the DuplexMode CLR type. PrintReflection
 * passes this Descriptor as one of its dependencies, so reading PrintReflection.Descriptor
 * initializes this class first.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Print.Internal.Rpc {

  internal static class DuplexModeReflection {

    #region Descriptor
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Runs once, before the first read of Descriptor. If it fails, the class stays unusable and
    /// every later access throws TypeInitializationException.
    /// </summary>
    static DuplexModeReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdwcmludC9kdXBsZXhfbW9kZS5wcm90bxIDcnBjKrwBCgpEdXBsZXhNb2Rl",
            "EhsKF0RVUExFWF9NT0RFX1VOU1BFQ0lGSUVEEAASFwoTRFVQTEVYX01PREVf",
            "VU5LTk9XThABEgsKB1NJTVBMRVgQAhINCglMT05HX0VER0UQAxIOCgpTSE9S",
            "VF9FREdFEAQaTIrjGiZjb20udGVhbWRldi5qeGJyb3dzZXIucHJpbnQuRHVw",
            "bGV4TW9kZZLjGh5Eb3ROZXRCcm93c2VyLlByaW50LkR1cGxleE1vZGVCfQoo",
            "Y29tLnRlYW1kZXYuanhicm93c2VyLnByaW50LmludGVybmFsLnJwY0IPRHVw",
            "bGV4TW9kZVByb3RvqgIgRG90TmV0QnJvd3Nlci5QcmludC5JbnRlcm5hbC5S",
            "cGOSAwkIAsI+BBADGACS5BoPRHVwbGV4TW9kZVByb3RvYghlZGl0aW9uc3Dp",
            "B3oiZ29vZ2xlL3Byb3RvYnVmL2NwcF9mZWF0dXJlcy5wcm90b3oRcnBjL29w",
            "dGlvbnMucHJvdG8="));
      // Passes no dependency descriptors and registers DuplexMode as the only enum, with no
      // extensions or message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Print.Internal.Rpc.DuplexMode), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
