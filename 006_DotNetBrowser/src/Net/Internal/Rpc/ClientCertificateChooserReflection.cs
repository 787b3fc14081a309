/*
 * Builds the protobuf file descriptor for messages used to choose a client certificate and to set
 * a PIN for a private key provider, and exposes it through the Descriptor property. The static
 * constructor turns the embedded base64 text into bytes and links them to the descriptors of the
 * files it depends on. It also maps each message to its generated C# class, parser, property names
 * and oneof names. Reading Descriptor runs the static constructor first, so callers always get the
 * finished descriptor or a type initialization error.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Net.Internal.Rpc {
  internal static class ClientCertificateChooserReflection {

    #region Descriptor
    /// <summary>
    /// Assigned only by the static constructor, so after type initialization it never changes.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Because this getter belongs to the class, the first access runs the static constructor. If
    /// that constructor throws, every later access raises TypeInitializationException.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion

    #region Constructor
    /// <summary>
    /// The CLR runs this once per application domain, under its own lock, before the first use of
    /// any member of the class.
    /// </summary>
    static ClientCertificateChooserReflection() {
      // The chunks are joined into one base64 string before decoding. Malformed text would make
      // FromBase64String throw a FormatException here.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiRuZXQvY2xpZW50X2NlcnRpZmljYXRlX2Nob29zZXIucHJvdG8SB3JwYy5u",
            "ZXQaG2dvb2dsZS9wcm90b2J1Zi9lbXB0eS5wcm90bxoeZ29vZ2xlL3Byb3Rv",
            "YnVmL3dyYXBwZXJzLnByb3RvGhdycGMvbmV0L2hvc3RfcG9ydC5wcm90bxoZ",
            "cnBjL25ldC9jZXJ0aWZpY2F0ZS5wcm90bxoVcnBjL2lkZW50aWZpZXJzLnBy",
            "b3RvIpkFChdTZWxlY3RDbGllbnRDZXJ0aWZpY2F0ZRIaCgZ0YXJnZXQYASAB",
            "KAsyCi5Ccm93c2VySWQSEwoJc3Vic2NyaWJlGAIgASgISAASOwoHcmVxdWVz",
            "dBgDIAEoCzIoLnJwYy5uZXQuU2VsZWN0Q2xpZW50Q2VydGlmaWNhdGUuUmVx",
            "dWVzdEgAEj0KCHJlc3BvbnNlGAQgASgLMikucnBjLm5ldC5TZWxlY3RDbGll",
            "bnRDZXJ0aWZpY2F0ZS5SZXNwb25zZUgAGpwCCgdSZXF1ZXN0Eg0KBXRpdGxl",
            "GAEgASgJEg8KB21lc3NhZ2UYAiABKAkSGgoSc2VsZWN0X2FjdGlvbl90ZXh0",
            "GAMgASgJEhoKEmNhbmNlbF9hY3Rpb25fdGV4dBgEIAEoCRIQCghpc19wcm94",
            "eRgFIAEoCBIpCg5ob3N0X3BvcnRfcGFpchgGIAEoCzIRLnJwYy5uZXQuSG9z",
            "dFBvcnQSKQoLY2VydGlmaWNhdGUYByADKAsyFC5ycGMubmV0LkNlcnRpZmlj",
            "YXRlOlHy4hpNY29tLnRlYW1kZXYuanhicm93c2VyLmJyb3dzZXIuY2FsbGJh",
            "Y2suU2VsZWN0Q2xpZW50Q2VydGlmaWNhdGVDYWxsYmFjay5QYXJhbXMaqAEK",
            "CFJlc3BvbnNlEicKHXNlbGVjdF9jZXJ0aWZpY2F0ZV93aXRoX2luZGV4GAEg",
            "ASgNSAASPwoZc2VsZWN0X2NsaWVudF9jZXJ0aWZpY2F0ZRgCIAEoCzIaLnJw",
            "Yy5uZXQuQ2xpZW50Q2VydGlmaWNhdGVIABIoCgZjYW5jZWwYAyABKAsyFi5n",
            "b29nbGUucHJvdG9idWYuRW1wdHlIAEIICgZhY3Rpb25CBwoFc3RhZ2UioQEK",
            "IlNldFBpbkZvclByaXZhdGVLZXlQcm92aWRlclJlcXVlc3QSHgoKYnJvd3Nl",
            "cl9pZBgBIAEoCzIKLkJyb3dzZXJJZBIaChJrZXlfY29udGFpbmVyX25hbWUY",
            "AiABKAkSFQoNcHJvdmlkZXJfbmFtZRgDIAEoCRIVCg1wcm92aWRlcl90eXBl",
            "GAQgASgFEhEKA3BpbhgFIAEoDEIEgOEaATLnAQoYQ2xpZW50Q2VydGlmaWNh",
            "dGVDaG9vc2VyEmYKG1NldFBpbkZvclByaXZhdGVLZXlQcm92aWRlchIrLnJw",
            "Yy5uZXQuU2V0UGluRm9yUHJpdmF0ZUtleVByb3ZpZGVyUmVxdWVzdBoaLmdv",
            "b2dsZS5wcm90b2J1Zi5Cb29sVmFsdWUSYwoZT25TZWxlY3RDbGllbnRDZXJ0",
            "aWZpY2F0ZRIgLnJwYy5uZXQuU2VsZWN0Q2xpZW50Q2VydGlmaWNhdGUaIC5y",
            "cGMubmV0LlNlbGVjdENsaWVudENlcnRpZmljYXRlKAEwAUKVAQomY29tLnRl",
            "YW1kZXYuanhicm93c2VyLm5ldC5pbnRlcm5hbC5ycGNCHUNsaWVudENlcnRp",
            "ZmljYXRlQ2hvb3NlclByb3RvqgIeRG90TmV0QnJvd3Nlci5OZXQuSW50ZXJu",
            "YWwuUnBjkgMJCALCPgQQAxgAkuQaHUNsaWVudENlcnRpZmljYXRlQ2hvb3Nl",
            "clByb3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3RvYnVmL2NwcF9mZWF0",
            "dXJlcy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
      // Reading each dependency's Descriptor property first runs that class's own static
      // constructor, so the Empty, Wrappers, HostPort, Certificate and Identifiers descriptors
      // exist before this one is built. In the type info, the two leading nulls mean no file-level
      // enums or extensions. SelectClientCertificate lists four properties, and its oneof "Stage"
      // groups Subscribe, Request and Response. Its nested Request has seven properties and no
      // oneof. Response groups its three properties under the oneof "Action".
      // SetPinForPrivateKeyProviderRequest has five plain properties.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::DotNetBrowser.Net.Internal.Rpc.HostPortReflection.Descriptor, global::DotNetBrowser.Net.Internal.Rpc.CertificateReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Net.Internal.Rpc.SelectClientCertificate), global::DotNetBrowser.Net.Internal.Rpc.SelectClientCertificate.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Net.Internal.Rpc.SelectClientCertificate.Types.Request), global::DotNetBrowser.Net.Internal.Rpc.SelectClientCertificate.Types.Request.Parser, new[]{ "Title", "Message", "SelectActionText", "CancelActionText", "IsProxy", "HostPortPair", "Certificate" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Net.Internal.Rpc.SelectClientCertificate.Types.Response), global::DotNetBrowser.Net.Internal.Rpc.SelectClientCertificate.Types.Response.Parser, new[]{ "SelectCertificateWithIndex", "SelectClientCertificate", "Cancel" }, new[]{ "Action" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Net.Internal.Rpc.SetPinForPrivateKeyProviderRequest), global::DotNetBrowser.Net.Internal.Rpc.SetPinForPrivateKeyProviderRequest.Parser, new[]{ "BrowserId", "KeyContainerName", "ProviderName", "ProviderType", "Pin" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
