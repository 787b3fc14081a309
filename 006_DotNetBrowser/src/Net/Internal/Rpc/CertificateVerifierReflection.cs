/*
 * Builds the protobuf file descriptor for the certificate-verification RPC messages and maps each
 * message in it to its generated C# class and parser. The static constructor decodes an embedded
 * serialized descriptor and links it against five other descriptors: the well-known Empty type,
 * host/port, certificate, identifiers and the verification-status enum. Reading those descriptors
 * initializes their holder classes first, so they must be usable before this one. The resulting
 * Descriptor gives reflection access to VerifyCertificate with its nested Request and Response,
 * CertVerificationStatusList and CertVerificationError.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Net.Internal.Rpc {

  /// <summary>Holder for reflection information generated from net/certificate_verifier.proto</summary>
  internal static class CertificateVerifierReflection {

    #region Descriptor
    /// <summary>File descriptor for net/certificate_verifier.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built by the static constructor; a failure there surfaces as
      // TypeInitializationException on every read.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of this class, and reads each dependency's Descriptor
    /// property, which in turn runs that holder's own static constructor, such as
    /// CertificateVerificationStatusReflection's.
    /// </summary>
    static CertificateVerifierReflection() {
      // The fragments join into one Base64 string holding the serialized descriptor; malformed
      // input makes FromBase64String throw FormatException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch5uZXQvY2VydGlmaWNhdGVfdmVyaWZpZXIucHJvdG8SB3JwYy5uZXQaG2dv",
            "b2dsZS9wcm90b2J1Zi9lbXB0eS5wcm90bxoXcnBjL25ldC9ob3N0X3BvcnQu",
            "cHJvdG8aGXJwYy9uZXQvY2VydGlmaWNhdGUucHJvdG8aFXJwYy9pZGVudGlm",
            "aWVycy5wcm90bxotcnBjL25ldC9jZXJ0aWZpY2F0ZV92ZXJpZmljYXRpb25f",
            "c3RhdHVzLnByb3RvIrwFChFWZXJpZnlDZXJ0aWZpY2F0ZRIaCgZ0YXJnZXQY",
            "ASABKAsyCi5Qcm9maWxlSWQSEwoJc3Vic2NyaWJlGAIgASgISAASNQoHcmVx",
            "dWVzdBgDIAEoCzIiLnJwYy5uZXQuVmVyaWZ5Q2VydGlmaWNhdGUuUmVxdWVz",
            "dEgAEjcKCHJlc3BvbnNlGAQgASgLMiMucnBjLm5ldC5WZXJpZnlDZXJ0aWZp",
            "Y2F0ZS5SZXNwb25zZUgAGo8CCgdSZXF1ZXN0EhsKBGhvc3QYASABKAsyDS5y",
            "cGMubmV0Lkhvc3QSKQoLY2VydGlmaWNhdGUYAiABKAsyFC5ycGMubmV0LkNl",
            "cnRpZmljYXRlEjcKGWludGVybWVkaWF0ZV9jZXJ0aWZpY2F0ZXMYAyADKAsy",
            "FC5ycGMubmV0LkNlcnRpZmljYXRlEjoKEnZlcmlmaWNhdGlvbl9lcnJvchgE",
            "IAMoCzIeLnJwYy5uZXQuQ2VydFZlcmlmaWNhdGlvbkVycm9yOkfy4hpDY29t",
            "LnRlYW1kZXYuanhicm93c2VyLm5ldC5jYWxsYmFjay5WZXJpZnlDZXJ0aWZp",
            "Y2F0ZUNhbGxiYWNrLlBhcmFtcxrqAQoIUmVzcG9uc2USJwoFdmFsaWQYASAB",
            "KAsyFi5nb29nbGUucHJvdG9idWYuRW1wdHlIABI2CgdpbnZhbGlkGAIgASgL",
            "MiMucnBjLm5ldC5DZXJ0VmVyaWZpY2F0aW9uU3RhdHVzTGlzdEgAEikKB2Rl",
            "ZmF1bHQYAyABKAsyFi5nb29nbGUucHJvdG9idWYuRW1wdHlIADpJ8uIaRWNv",
            "bS50ZWFtZGV2Lmp4YnJvd3Nlci5uZXQuY2FsbGJhY2suVmVyaWZ5Q2VydGlm",
            "aWNhdGVDYWxsYmFjay5SZXNwb25zZUIHCgV2YWx1ZUIHCgVzdGFnZSJaChpD",
            "ZXJ0VmVyaWZpY2F0aW9uU3RhdHVzTGlzdBI8ChN2ZXJpZmljYXRpb25fc3Rh",
            "dHVzGAEgAygOMh8ucnBjLm5ldC5DZXJ0VmVyaWZpY2F0aW9uU3RhdHVzIr8B",
            "ChVDZXJ0VmVyaWZpY2F0aW9uRXJyb3ISNAoLc3RhdHVzX2NvZGUYASABKA4y",
            "Hy5ycGMubmV0LkNlcnRWZXJpZmljYXRpb25TdGF0dXMSGQoRc2hvcnRfZGVz",
            "Y3JpcHRpb24YAiABKAkSHAoUZGV0YWlsZWRfZGVzY3JpcHRpb24YAyABKAk6",
            "N/LiGjNjb20udGVhbWRldi5qeGJyb3dzZXIubmV0LnRscy5DZXJ0VmVyaWZp",
            "Y2F0aW9uRXJyb3IyaAoTQ2VydGlmaWNhdGVWZXJpZmllchJRChNPblZlcmlm",
            "eUNlcnRpZmljYXRlEhoucnBjLm5ldC5WZXJpZnlDZXJ0aWZpY2F0ZRoaLnJw",
            "Yy5uZXQuVmVyaWZ5Q2VydGlmaWNhdGUoATABQosBCiZjb20udGVhbWRldi5q",
            "eGJyb3dzZXIubmV0LmludGVybmFsLnJwY0IYQ2VydGlmaWNhdGVWZXJpZmll",
            "clByb3RvqgIeRG90TmV0QnJvd3Nlci5OZXQuSW50ZXJuYWwuUnBjkgMJCALC",
            "PgQQAxgAkuQaGENlcnRpZmljYXRlVmVyaWZpZXJQcm90b2IIZWRpdGlvbnNw",
            "6Qd6Imdvb2dsZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96EXJwYy9v",
            "cHRpb25zLnByb3Rv"));
      // Dependencies and type infos both match the descriptor by position. Each message entry
      // pairs a type with its parser, then property names in field order, then oneof names.
      // VerifyCertificate lists Target, Subscribe, Request and Response with one oneof, Stage, and
      // its nested Response groups Valid, Invalid and Default under oneof Value. Reordering a
      // names array would attach properties to the wrong fields. The leading nulls bind no enums
      // or extensions here; CertVerificationStatus is bound by its own holder.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::DotNetBrowser.Net.Internal.Rpc.HostPortReflection.Descriptor, global::DotNetBrowser.Net.Internal.Rpc.CertificateReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Net.Internal.Rpc.CertificateVerificationStatusReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Net.Internal.Rpc.VerifyCertificate), global::DotNetBrowser.Net.Internal.Rpc.VerifyCertificate.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Net.Internal.Rpc.VerifyCertificate.Types.Request), global::DotNetBrowser.Net.Internal.Rpc.VerifyCertificate.Types.Request.Parser, new[]{ "Host", "Certificate", "IntermediateCertificates", "VerificationError" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Net.Internal.Rpc.VerifyCertificate.Types.Response), global::DotNetBrowser.Net.Internal.Rpc.VerifyCertificate.Types.Response.Parser, new[]{ "Valid", "Invalid", "Default" }, new[]{ "Value" }, null, null, null)
          }),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Net.Internal.Rpc.CertVerificationStatusList), global::DotNetBrowser.Net.Internal.Rpc.CertVerificationStatusList.Parser, new[]{ "VerificationStatus" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Net.Internal.Rpc.CertVerificationError), global::DotNetBrowser.Net.Internal.Rpc.CertVerificationError.Parser, new[]{ "StatusCode", "ShortDescription", "DetailedDescription" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
