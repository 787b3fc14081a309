/*
 * Holds the protobuf descriptor for the EventPhase enum. The static constructor builds it once
 * from an embedded serialized descriptor and ties it to the generated CLR enum type, and
 * Descriptor hands it out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Dom.Event.Internal.Rpc {

  /// <summary>Holder for reflection information generated from dom/event_phase.proto</summary>
  internal static class EventPhaseReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static EventPhaseReflection() {
      // The Base64 fragments are joined and then decoded. If the text is malformed,
      // FormatException aborts the type initializer, and every later access to the class fails.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVkb20vZXZlbnRfcGhhc2UucHJvdG8SB3JwYy5kb20quAEKCkV2ZW50UGhh",
            "c2USGwoXRVZFTlRfUEhBU0VfVU5TUEVDSUZJRUQQABITCg9DQVBUVVJJTkdf",
            "UEhBU0UQARINCglBVF9UQVJHRVQQAhISCg5CVUJCTElOR19QSEFTRRADGlWK",
            "4xoqY29tLnRlYW1kZXYuanhicm93c2VyLmRvbS5ldmVudC5FdmVudFBoYXNl",
            "kuMaI0RvdE5ldEJyb3dzZXIuRG9tLkV2ZW50cy5FdmVudFBoYXNlQoUBCixj",
            "b20udGVhbWRldi5qeGJyb3dzZXIuZG9tLmV2ZW50LmludGVybmFsLnJwY0IP",
            "RXZlbnRQaGFzZVByb3RvqgIkRG90TmV0QnJvd3Nlci5Eb20uRXZlbnQuSW50",
            "ZXJuYWwuUnBjkgMJCALCPgQQAxgAkuQaD0V2ZW50UGhhc2VQcm90b2IIZWRp",
            "dGlvbnNw6Qd6Imdvb2dsZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96",
            "EXJwYy9vcHRpb25zLnByb3Rv"));
      // An empty dependency array means this descriptor imports no others. The type info registers
      // EventPhase as its only top-level enum and gives no extensions and no messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Dom.Event.Internal.Rpc.EventPhase), }, null, null));
    }
    #endregion
  }
}

#endregion Designer generated code
