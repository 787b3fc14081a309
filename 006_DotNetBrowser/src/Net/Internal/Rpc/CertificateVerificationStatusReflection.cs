/*
 * Builds, once per process, the protobuf file descriptor that holds the generated enum
 * CertVerificationStatus, and exposes it through a static property. Other generated descriptors
 * and message reflection refer to this enum through that property. The static constructor decodes
 * an embedded serialized descriptor and links it before Descriptor is first read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Net.Internal.Rpc {

  /// <summary>Holder for reflection information generated from net/certificate_verification_status.proto</summary>
  internal static class CertificateVerificationStatusReflection {

    #region Descriptor
    /// <summary>File descriptor for net/certificate_verification_status.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the value set by the static constructor, which the runtime runs before the first
      // access; if decoding or linking threw, every access raises TypeInitializationException
      // instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and never replaced afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static CertificateVerificationStatusReflection() {
      // The concatenated fragments form one Base64 string holding a serialized file descriptor;
      // FromBase64String throws FormatException if it is malformed.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiluZXQvY2VydGlmaWNhdGVfdmVyaWZpY2F0aW9uX3N0YXR1cy5wcm90bxIH",
            "cnBjLm5ldCrMBAoWQ2VydFZlcmlmaWNhdGlvblN0YXR1cxIoCiRDRVJUX1ZF",
            "UklGSUNBVElPTl9TVEFUVVNfVU5TUEVDSUZJRUQQABIXChNDT01NT05fTkFN",
            "RV9JTlZBTElEEAESEAoMREFURV9JTlZBTElEEAISFQoRQVVUSE9SSVRZX0lO",
            "VkFMSUQQAxIbChdOT19SRVZPQ0FUSU9OX01FQ0hBTklTTRAEEh4KGlVOQUJM",
            "RV9UT19DSEVDS19SRVZPQ0FUSU9OEAUSCwoHUkVWT0tFRBAGEgsKB0lOVkFM",
            "SUQQBxIcChhXRUFLX1NJR05BVFVSRV9BTEdPUklUSE0QCBITCg9OT05fVU5J",
            "UVVFX05BTUUQCRIMCghXRUFLX0tFWRAKEhYKElBJTk5FRF9LRVlfTUlTU0lO",
            "RxALEh0KGU5BTUVfQ09OU1RSQUlOVF9WSU9MQVRJT04QDBIVChFWQUxJRElU",
            "WV9UT09fTE9ORxANEgkKBUlTX0VWEA4SGAoUUkVWX0NIRUNLSU5HX0VOQUJM",
            "RUQQDxIaChZTSEExX1NJR05BVFVSRV9QUkVTRU5UEBASJQohQ0VSVElGSUNB",
            "VEVfVFJBTlNQQVJFTkNZX1JFUVVJUkVEEBEaeIrjGjRjb20udGVhbWRldi5q",
            "eGJyb3dzZXIubmV0LnRscy5DZXJ0VmVyaWZpY2F0aW9uU3RhdHVzkuMaPERv",
            "dE5ldEJyb3dzZXIuTmV0LkNlcnRpZmljYXRlcy5DZXJ0aWZpY2F0ZVZlcmlm",
            "aWNhdGlvblN0YXR1c0KVAQoqY29tLnRlYW1kZXYuanhicm93c2VyLm5ldC50",
            "bHMuaW50ZXJuYWwucnBjQhtDZXJ0VmVyaWZpY2F0aW9uU3RhdHVzUHJvdG+q",
            "Ah5Eb3ROZXRCcm93c2VyLk5ldC5JbnRlcm5hbC5ScGOSAwkIAsI+BBADGACS",
            "5BobQ2VydFZlcmlmaWNhdGlvblN0YXR1c1Byb3RvYghlZGl0aW9uc3DpB3oi",
            "Z29vZ2xlL3Byb3RvYnVmL2NwcF9mZWF0dXJlcy5wcm90b3oRcnBjL29wdGlv",
            "bnMucHJvdG8="));
      // No dependency descriptors are passed, so the data is linked on its own. The enum array
      // binds enums to CLR types by position, here just CertVerificationStatus. The two nulls mean
      // no extensions and no message types are registered.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Net.Internal.Rpc.CertVerificationStatus), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
