/*
 * Builds, once per process, the protobuf file descriptor for three message types and exposes it
 * through a static property. The static constructor decodes an embedded base64 blob and passes it
 * to FileDescriptor.FromGeneratedCode. It then binds each message to its CLR type, parser and
 * property names, which protobuf reflection over Certificate, ClientCertificate and SslPrivateKey
 * depends on.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Net.Internal.Rpc {

  /// <summary>Holder for reflection information generated from net/certificate.proto</summary>
  internal static class CertificateReflection {

    #region Descriptor
    /// <summary>File descriptor for net/certificate.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The CLR runs the static constructor before this getter first executes, so a read sees the
      // built descriptor; a constructor failure surfaces here as TypeInitializationException.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static CertificateReflection() {
      // The chunks are concatenated into one base64 string and decoded into serialized descriptor
      // bytes; malformed text would throw FormatException during type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVuZXQvY2VydGlmaWNhdGUucHJvdG8SB3JwYy5uZXQiiQEKC0NlcnRpZmlj",
            "YXRlEhkKEWRlcl9lbmNvZGVkX3ZhbHVlGAEgASgMEjAKEmludGVybWVkaWF0",
            "ZV9jZXJ0cxgCIAMoCzIULnJwYy5uZXQuQ2VydGlmaWNhdGU6LfLiGiljb20u",
            "dGVhbWRldi5qeGJyb3dzZXIubmV0LnRscy5DZXJ0aWZpY2F0ZSKgAQoRQ2xp",
            "ZW50Q2VydGlmaWNhdGUSKQoLY2VydGlmaWNhdGUYASABKAsyFC5ycGMubmV0",
            "LkNlcnRpZmljYXRlEisKC3ByaXZhdGVfa2V5GAIgASgLMhYucnBjLm5ldC5T",
            "c2xQcml2YXRlS2V5OjPy4hovY29tLnRlYW1kZXYuanhicm93c2VyLm5ldC50",
            "bHMuQ2xpZW50Q2VydGlmaWNhdGUiWwoNU3NsUHJpdmF0ZUtleRIZChFkZXJf",
            "ZW5jb2RlZF92YWx1ZRgBIAEoDDov8uIaK2NvbS50ZWFtZGV2Lmp4YnJvd3Nl",
            "ci5uZXQudGxzLlNzbFByaXZhdGVLZXlCewomY29tLnRlYW1kZXYuanhicm93",
            "c2VyLm5ldC5pbnRlcm5hbC5ycGNCEENlcnRpZmljYXRlUHJvdG+qAh5Eb3RO",
            "ZXRCcm93c2VyLk5ldC5JbnRlcm5hbC5ScGOSAwkIAsI+BBADGACS5BoQQ2Vy",
            "dGlmaWNhdGVQcm90b2IIZWRpdGlvbnNw6Qd6Imdvb2dsZS9wcm90b2J1Zi9j",
            "cHBfZmVhdHVyZXMucHJvdG96EXJwYy9vcHRpb25zLnByb3Rv"));
      // The empty array declares no dependency descriptors. The type entries must follow message
      // order in the bytes, and each name array follows field order; the null arguments mean no
      // oneofs, enums, extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Net.Internal.Rpc.Certificate), global::DotNetBrowser.Net.Internal.Rpc.Certificate.Parser, new[]{ "DerEncodedValue", "IntermediateCerts" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Net.Internal.Rpc.ClientCertificate), global::DotNetBrowser.Net.Internal.Rpc.ClientCertificate.Parser, new[]{ "Certificate", "PrivateKey" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Net.Internal.Rpc.SslPrivateKey), global::DotNetBrowser.Net.Internal.Rpc.SslPrivateKey.Parser, new[]{ "DerEncodedValue" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
