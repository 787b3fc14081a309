/*
 * Builds the protobuf file descriptor for the capture session messages once per process and
 * exposes it through a static property. The static constructor decodes the embedded Base64 text
 * into serialized descriptor bytes. It then links those bytes against the descriptors of four
 * imported files and registers the CaptureSessionStopped message with its parser and its single
 * CaptureId property.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Capture.Internal.Rpc {

  /// <summary>Holder for reflection information generated from capture/capture_session.proto</summary>
  internal static class CaptureSessionReflection {
    #region Descriptor

    /// <summary>
    /// Set only by the static constructor, which the runtime finishes before any static member is
    /// read, so callers never see it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static CaptureSessionReflection() {
      // The concatenated pieces form one Base64 text. Any edit to a piece can break decoding or
      // parsing, and an exception here surfaces as a TypeInitializationException on first access.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch1jYXB0dXJlL2NhcHR1cmVfc2Vzc2lvbi5wcm90bxIDcnBjGhtnb29nbGUv",
            "cHJvdG9idWYvZW1wdHkucHJvdG8aHmdvb2dsZS9wcm90b2J1Zi93cmFwcGVy",
            "cy5wcm90bxoVcnBjL2lkZW50aWZpZXJzLnByb3RvGhxycGMvZXZlbnRfc3Vi",
            "c2NyaXB0aW9uLnByb3RvIn0KFUNhcHR1cmVTZXNzaW9uU3RvcHBlZBIlCgpj",
            "YXB0dXJlX2lkGAEgASgLMhEuQ2FwdHVyZVNlc3Npb25JZDo98uIaOWNvbS50",
            "ZWFtZGV2Lmp4YnJvd3Nlci5jYXB0dXJlLmV2ZW50LkNhcHR1cmVTZXNzaW9u",
            "U3RvcHBlZDLTAQoOQ2FwdHVyZVNlc3Npb24SMQoEU3RvcBIRLkNhcHR1cmVT",
            "ZXNzaW9uSWQaFi5nb29nbGUucHJvdG9idWYuRW1wdHkSOQoISXNBY3RpdmUS",
            "ES5DYXB0dXJlU2Vzc2lvbklkGhouZ29vZ2xlLnByb3RvYnVmLkJvb2xWYWx1",
            "ZRJTChlXaGVuQ2FwdHVyZVNlc3Npb25TdG9wcGVkEhYucnBjLkV2ZW50U3Vi",
            "c2NyaXB0aW9uGhoucnBjLkNhcHR1cmVTZXNzaW9uU3RvcHBlZCgBMAFCewoq",
            "Y29tLnRlYW1kZXYuanhicm93c2VyLmNhcHR1cmUuaW50ZXJuYWwucnBjQgxD",
            "YXB0dXJlUHJvdG+qAiJEb3ROZXRCcm93c2VyLkNhcHR1cmUuSW50ZXJuYWwu",
            "UnBjkgMJCALCPgQQAxgAkuQaDENhcHR1cmVQcm90b2IIZWRpdGlvbnNw6Qd6",
            "Imdvb2dsZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96EXJwYy9vcHRp",
            "b25zLnByb3Rv"));
      // The dependency array lets references to imported types resolve. The type info maps the one
      // message to its CLR class, parser and property names, with no enums or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Event.Internal.Rpc.EventSubscriptionReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Capture.Internal.Rpc.CaptureSessionStopped), global::DotNetBrowser.Capture.Internal.Rpc.CaptureSessionStopped.Parser, new[]{ "CaptureId" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
