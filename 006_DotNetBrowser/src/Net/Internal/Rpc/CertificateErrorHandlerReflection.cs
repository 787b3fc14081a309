/*
 * Builds the protobuf reflection descriptor that describes the AllowCertificateError message and
 * its nested Request and Response messages. The static constructor decodes an embedded serialized
 * descriptor, links it to the descriptors of the files it depends on, and ties each message to its
 * CLR type, parser, property names and oneof names. The Descriptor property only returns the
 * result. Callers always see a fully built descriptor, because the runtime finishes the static
 * constructor before the first access.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Net.Internal.Rpc {

  /// <summary>Holder for reflection information generated from net/certificate_error_handler.proto</summary>
  internal static class CertificateErrorHandlerReflection {
    #region Descriptor
    /// <summary>File descriptor for net/certificate_error_handler.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the value the static constructor stored; nothing in the shown code reassigns it
      // afterwards.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the class is first used. A failure here, such as invalid base64 or a
    /// descriptor that does not match the listed types, surfaces as a TypeInitializationException
    /// on every later access to the class.
    /// </summary>
    static CertificateErrorHandlerReflection() {
      // The string pieces are concatenated before base64 decoding, so their split points carry no
      // meaning. The decoded bytes are the serialized file descriptor consumed below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiNuZXQvY2VydGlmaWNhdGVfZXJyb3JfaGFuZGxlci5wcm90bxIHcnBjLm5l",
            "dBobZ29vZ2xlL3Byb3RvYnVmL2VtcHR5LnByb3RvGhVycGMvaWRlbnRpZmll",
            "cnMucHJvdG8aF3JwYy9uZXQvbmV0X2Vycm9yLnByb3RvGhlycGMvbmV0L2Nl",
            "cnRpZmljYXRlLnByb3RvIqsEChVBbGxvd0NlcnRpZmljYXRlRXJyb3ISGgoG",
            "dGFyZ2V0GAEgASgLMgouQnJvd3NlcklkEhMKCXN1YnNjcmliZRgCIAEoCEgA",
            "EjkKB3JlcXVlc3QYAyABKAsyJi5ycGMubmV0LkFsbG93Q2VydGlmaWNhdGVF",
            "cnJvci5SZXF1ZXN0SAASOwoIcmVzcG9uc2UYBCABKAsyJy5ycGMubmV0LkFs",
            "bG93Q2VydGlmaWNhdGVFcnJvci5SZXNwb25zZUgAGsoBCgdSZXF1ZXN0EiQK",
            "CW5ldF9lcnJvchgBIAEoDjIRLnJwYy5uZXQuTmV0RXJyb3ISCwoDdXJsGAIg",
            "ASgJEhUKDWlzX21haW5fZnJhbWUYAyABKAgSKQoLY2VydGlmaWNhdGUYBCAB",
            "KAsyFC5ycGMubmV0LkNlcnRpZmljYXRlOkry4hpGY29tLnRlYW1kZXYuanhi",
            "cm93c2VyLmJyb3dzZXIuY2FsbGJhY2suQ2VydGlmaWNhdGVFcnJvckNhbGxi",
            "YWNrLlBhcmFtcxqSAQoIUmVzcG9uc2USKgoIY29udGludWUYASABKAsyFi5n",
            "b29nbGUucHJvdG9idWYuRW1wdHlIABIoCgZjYW5jZWwYAiABKAsyFi5nb29n",
            "bGUucHJvdG9idWYuRW1wdHlIABImCgRkZW55GAMgASgLMhYuZ29vZ2xlLnBy",
            "b3RvYnVmLkVtcHR5SABCCAoGYWN0aW9uQgcKBXN0YWdlMngKF0NlcnRpZmlj",
            "YXRlRXJyb3JIYW5kbGVyEl0KF09uQWxsb3dDZXJ0aWZpY2F0ZUVycm9yEh4u",
            "cnBjLm5ldC5BbGxvd0NlcnRpZmljYXRlRXJyb3IaHi5ycGMubmV0LkFsbG93",
            "Q2VydGlmaWNhdGVFcnJvcigBMAFCkwEKJmNvbS50ZWFtZGV2Lmp4YnJvd3Nl",
            "ci5uZXQuaW50ZXJuYWwucnBjQhxDZXJ0aWZpY2F0ZUVycm9ySGFuZGxlclBy",
            "b3RvqgIeRG90TmV0QnJvd3Nlci5OZXQuSW50ZXJuYWwuUnBjkgMJCALCPgQQ",
            "AxgAkuQaHENlcnRpZmljYXRlRXJyb3JIYW5kbGVyUHJvdG9iCGVkaXRpb25z",
            "cOkHeiJnb29nbGUvcHJvdG9idWYvY3BwX2ZlYXR1cmVzLnByb3RvehFycGMv",
            "b3B0aW9ucy5wcm90bw=="));
      // The dependency array lists the Empty, identifiers, net error and certificate descriptors,
      // and reading each of those properties first runs that class's own static setup. In each
      // type info, the first name array gives the generated property names in field order, and the
      // second gives oneof names: Stage for the outer message and Action for Response. The two
      // leading nulls mean no file-level enums or extensions are registered.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Net.Internal.Rpc.NetErrorReflection.Descriptor, global::DotNetBrowser.Net.Internal.Rpc.CertificateReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Net.Internal.Rpc.AllowCertificateError), global::DotNetBrowser.Net.Internal.Rpc.AllowCertificateError.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Net.Internal.Rpc.AllowCertificateError.Types.Request), global::DotNetBrowser.Net.Internal.Rpc.AllowCertificateError.Types.Request.Parser, new[]{ "NetError", "Url", "IsMainFrame", "Certificate" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Net.Internal.Rpc.AllowCertificateError.Types.Response), global::DotNetBrowser.Net.Internal.Rpc.AllowCertificateError.Types.Response.Parser, new[]{ "Continue", "Cancel", "Deny" }, new[]{ "Action" }, null, null, null)})
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
