/*
 * Builds a protobuf file descriptor for the CreditCardNetwork enum and exposes it through
 * Descriptor. The static constructor turns a base64 text back into the descriptor's serialized
 * bytes. It then passes them to FileDescriptor.FromGeneratedCode, listing no dependency files and
 * CreditCardNetwork as the only CLR type to bind.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Address.Card {

  /// <summary>Holder for reflection information generated from card/credit_card_network.proto</summary>
  internal static class CreditCardNetworkReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before the first read of Descriptor, so the property never
    /// returns the field while it is still unset.
    /// </summary>
    static CreditCardNetworkReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch5jYXJkL2NyZWRpdF9jYXJkX25ldHdvcmsucHJvdG8SA3JwYyrDAgoRQ3Jl",
            "ZGl0Q2FyZE5ldHdvcmsSIwofQ1JFRElUX0NBUkRfTkVUV09SS19VTlNQRUNJ",
            "RklFRBAAEh8KG0NSRURJVF9DQVJEX05FVFdPUktfVU5LTk9XThABEhQKEEFN",
            "RVJJQ0FOX0VYUFJFU1MQAhIKCgZESU5FUlMQAxIMCghESVNDT1ZFUhAEEgcK",
            "A0VMTxAFEgsKB0dFTkVSSUMQBhIHCgNKQ0IQBxIPCgtNQVNURVJfQ0FSRBAI",
            "EgcKA01JUhAJEggKBFRST1kQChINCglVTklPTl9QQVkQCxIICgRWSVNBEAwa",
            "XIrjGixjb20udGVhbWRldi5qeGJyb3dzZXIuY2FyZC5DcmVkaXRDYXJkTmV0",
            "d29ya5LjGihEb3ROZXRCcm93c2VyLkNhcmQuQ3JlZGl0Q2FyZE5ldHdvcmtU",
            "eXBlQoQBCidjb20udGVhbWRldi5qeGJyb3dzZXIuY2FyZC5pbnRlcm5hbC5y",
            "cGNCFkNyZWRpdENhcmROZXR3b3JrUHJvdG+qAhpEb3ROZXRCcm93c2VyLkFk",
            "ZHJlc3MuQ2FyZJIDCQgCwj4EEAMYAJLkGhZDcmVkaXRDYXJkTmV0d29ya1By",
            "b3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3RvYnVmL2NwcF9mZWF0dXJl",
            "cy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
      // The GeneratedClrTypeInfo arguments register CreditCardNetwork as the file's single
      // top-level enum, with no extensions and no message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Address.Card.CreditCardNetwork), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
