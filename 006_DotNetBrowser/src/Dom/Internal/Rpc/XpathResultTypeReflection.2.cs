/*
 * Builds the protobuf file descriptor for the XPathResultType enum so that protobuf reflection can
 * link the CLR enum to its schema. A static constructor turns an embedded Base64 blob into
 * serialized descriptor bytes and passes them to FileDescriptor.FromGeneratedCode. The Descriptor
 * property then returns that cached instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Dom.Internal.Rpc {

  /// <summary>Holder for reflection information generated from dom/xpath_result_type.proto</summary>
  internal static class XpathResultTypeReflection {

    #region Descriptor
    /// <summary>
    /// Reading this runs the static constructor first, so callers get the built descriptor and
    /// never null.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once in the static constructor and not changed afterward.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// If the blob fails to decode or parse, the type initializer throws and the class becomes
    /// unusable.
    /// </summary>
    static XpathResultTypeReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chtkb20veHBhdGhfcmVzdWx0X3R5cGUucHJvdG8SB3JwYy5kb20q3AIKD1hQ",
            "YXRoUmVzdWx0VHlwZRIhCh1YUEFUSF9SRVNVTFRfVFlQRV9VTlNQRUNJRklF",
            "RBAAEgcKA0FOWRABEgoKBk5VTUJFUhACEgoKBlNUUklORxADEgsKB0JPT0xF",
            "QU4QBBIbChdVTk9SREVSRURfTk9ERV9JVEVSQVRPUhAFEhkKFU9SREVSRURf",
            "Tk9ERV9JVEVSQVRPUhAGEhsKF1VOT1JERVJFRF9OT0RFX1NOQVBTSE9UEAcS",
            "GQoVT1JERVJFRF9OT0RFX1NOQVBTSE9UEAgSFgoSQU5ZX1VOT1JERVJFRF9O",
            "T0RFEAkSFgoSRklSU1RfT1JERVJFRF9OT0RFEAoaWIrjGiljb20udGVhbWRl",
            "di5qeGJyb3dzZXIuZG9tLlhQYXRoUmVzdWx0VHlwZZLjGidEb3ROZXRCcm93",
            "c2VyLkRvbS5YUGF0aC5YUGF0aFJlc3VsdFR5cGVCgwEKJmNvbS50ZWFtZGV2",
            "Lmp4YnJvd3Nlci5kb20uaW50ZXJuYWwucnBjQhRYUGF0aFJlc3VsdFR5cGVQ",
            "cm90b6oCHkRvdE5ldEJyb3dzZXIuRG9tLkludGVybmFsLlJwY5IDCQgCwj4E",
            "EAMYAJLkGhRYUGF0aFJlc3VsdFR5cGVQcm90b2IIZWRpdGlvbnNw6Qd6Imdv",
            "b2dsZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96EXJwYy9vcHRpb25z",
            "LnByb3Rv"));
      // The empty array passes no dependency descriptors. The two nulls register no extensions and
      // no message types, only the enum.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Dom.Internal.Rpc.XPathResultType), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
