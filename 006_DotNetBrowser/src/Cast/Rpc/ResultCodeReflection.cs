/*
 * Supplies the protobuf file descriptor for the cast ResultCode enum. The descriptor is built once
 * from an embedded serialized form when the class is first touched, and is then read through
 * Descriptor. Like the CastMode and MediaReceiverState holders, it has no dependencies and maps a
 * single CLR enum, so its initialization order relative to them does not matter.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Cast.Rpc {

  /// <summary>Holder for reflection information generated from cast/result_code.proto</summary>
  internal static class ResultCodeReflection {
    #region Descriptor

    /// <summary>
    /// Assigned only by the static constructor, so every read through Descriptor sees the same
    /// instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion

    #region Static constructor

    static ResultCodeReflection() {
      // The fragments are concatenated before decoding, so the split points carry no meaning. An
      // invalid character anywhere throws FormatException, and the type then stays in a failed
      // state.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZjYXN0L3Jlc3VsdF9jb2RlLnByb3RvEghycGMuY2FzdCq6AwoKUmVzdWx0",
            "Q29kZRIbChdSRVNVTFRfQ09ERV9VTlNQRUNJRklFRBAAEhEKDVVOS05PV05f",
            "RVJST1IQARIGCgJPSxACEg0KCVRJTUVEX09VVBADEhoKFkNBU1RfU0VTU0lP",
            "Tl9OT1RfRk9VTkQQBBIWChJSRUNFSVZFUl9OT1RfRk9VTkQQBRISCg5JTlZB",
            "TElEX09SSUdJThAGEhkKFU5PX1NVUFBPUlRFRF9QUk9WSURFUhAHEg0KCUNB",
            "TkNFTExFRBAIEh8KG0NBU1RfU0VTU0lPTl9BTFJFQURZX0VYSVNUUxAJEhkK",
            "FURFU0tUT1BfUElDS0VSX0ZBSUxFRBAKEiMKH0NBU1RfU0VTU0lPTl9BTFJF",
            "QURZX1RFUk1JTkFURUQQCxIVChFSRURVTkRBTlRfUkVRVUVTVBAMEhQKEFVT",
            "RVJfTk9UX0FMTE9XRUQQDRIZChVOT1RJRklDQVRJT05fRElTQUJMRUQQDhpK",
            "iuMaJWNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5jYXN0LlJlc3VsdENvZGWS4xod",
            "RG90TmV0QnJvd3Nlci5DYXN0LlJlc3VsdENvZGVCcgonY29tLnRlYW1kZXYu",
            "anhicm93c2VyLmNhc3QuaW50ZXJuYWwucnBjQg9SZXN1bHRDb2RlUHJvdG+q",
            "AhZEb3ROZXRCcm93c2VyLkNhc3QuUnBjkgMJCALCPgQQAxgAkuQaD1Jlc3Vs",
            "dENvZGVQcm90b2IIZWRpdGlvbnNw6Qd6Imdvb2dsZS9wcm90b2J1Zi9jcHBf",
            "ZmVhdHVyZXMucHJvdG96EXJwYy9vcHRpb25zLnByb3Rv"));
      // Listing ResultCode here ties that CLR type to the enum in this descriptor, so
      // reflection-based code can reach it through the enum descriptor's ClrType. The empty
      // dependency list means no other reflection class is initialized first.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Cast.Rpc.ResultCode), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
