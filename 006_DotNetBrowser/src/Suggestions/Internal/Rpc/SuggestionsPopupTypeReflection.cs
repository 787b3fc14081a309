/*
 * Builds, once per process, the protobuf FileDescriptor for the SuggestionsPopupType enum from
 * embedded base64 bytes and exposes it through Descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Suggestions.Internal.Rpc {

  /// <summary>Holder for reflection information generated from suggestions/suggestions_popup_type.proto</summary>
  internal static partial class SuggestionsPopupTypeReflection {
    #region Descriptor

    /// <summary>
    /// Written only by the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Safe to read from any thread, because the runtime finishes the static constructor before
    /// this getter runs.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static SuggestionsPopupTypeReflection() {
      // The pieces are joined into one base64 string before decoding, so where they are split does
      // not matter.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CihzdWdnZXN0aW9ucy9zdWdnZXN0aW9uc19wb3B1cF90eXBlLnByb3RvEgNy",
            "cGMq1gEKFFN1Z2dlc3Rpb25zUG9wdXBUeXBlEiYKIlNVR0dFU1RJT05TX1BP",
            "UFVQX1RZUEVfVU5TUEVDSUZJRUQQABIiCh5TVUdHRVNUSU9OU19QT1BVUF9U",
            "WVBFX1VOS05PV04QARINCglQQVNTV09SRFMQAhINCglBRERSRVNTRVMQAxIR",
            "Cg1TSU1QTEVfVkFMVUVTEAQSEAoMQ1JFRElUX0NBUkRTEAUaL5LjGitEb3RO",
            "ZXRCcm93c2VyLkF1dG9maWxsLlN1Z2dlc3Rpb25zUG9wdXBUeXBlQpABCiFj",
            "b20udGVhbWRldi5qeGJyb3dzZXIuc3VnZ2VzdGlvbnNCGVN1Z2dlc3Rpb25z",
            "UG9wdXBUeXBlUHJvdG+qAiZEb3ROZXRCcm93c2VyLlN1Z2dlc3Rpb25zLklu",
            "dGVybmFsLlJwY5IDCQgCwj4EEAMYAJLkGhlTdWdnZXN0aW9uc1BvcHVwVHlw",
            "ZVByb3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3RvYnVmL2NwcF9mZWF0",
            "dXJlcy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
      // The dependency array is empty, so no other descriptor is built first. The type table
      // registers SuggestionsPopupType as the only enum and no messages, so reflection over this
      // file offers that enum alone.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(SuggestionsPopupType), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
