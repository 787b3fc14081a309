/*
 * Builds and caches the protobuf file descriptor for download/download_interrupt_reason.proto. The
 * static constructor decodes Base64 descriptor bytes and passes them to
 * FileDescriptor.FromGeneratedCode with no dependencies, registering the DownloadInterruptReason
 * enum as the only generated type. Descriptor then hands out that one cached instance.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Download.Event.Internal.Rpc {

  /// <summary>Holder for reflection information generated from download/download_interrupt_reason.proto</summary>
  internal static class DownloadInterruptReasonReflection {
    #region Descriptor
    /// <summary>File descriptor for download/download_interrupt_reason.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field set by the static constructor; the runtime runs that constructor before
      // this getter's first use, so callers see a built descriptor or a
      // TypeInitializationException.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor and read only through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once per application domain, on first access to the class.
    /// </summary>
    static DownloadInterruptReasonReflection() {
      // Joins the chunks into one Base64 string and decodes it to the serialized descriptor;
      // malformed text would raise a FormatException here and fail type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cihkb3dubG9hZC9kb3dubG9hZF9pbnRlcnJ1cHRfcmVhc29uLnByb3RvEgxy",
            "cGMuZG93bmxvYWQq0AYKF0Rvd25sb2FkSW50ZXJydXB0UmVhc29uEikKJURP",
            "V05MT0FEX0lOVEVSUlVQVF9SRUFTT05fVU5TUEVDSUZJRUQQABILCgdVTktO",
            "T1dOEAESDwoLRklMRV9GQUlMRUQQAhIWChJGSUxFX0FDQ0VTU19ERU5JRUQQ",
            "AxIRCg1GSUxFX05PX1NQQUNFEAQSFgoSRklMRV9OQU1FX1RPT19MT05HEAUS",
            "EgoORklMRV9UT09fTEFSR0UQBhIXChNGSUxFX1ZJUlVTX0lORkVDVEVEEAcS",
            "GAoURklMRV9UUkFOU0lFTlRfRVJST1IQChIQCgxGSUxFX0JMT0NLRUQQCxIe",
            "ChpGSUxFX1NFQ1VSSVRZX0NIRUNLX0ZBSUxFRBAMEhIKDkZJTEVfVE9PX1NI",
            "T1JUEA0SFgoSRklMRV9IQVNIX01JU01BVENIEA4SFwoTRklMRV9TQU1FX0FT",
            "X1NPVVJDRRAPEhIKDk5FVFdPUktfRkFJTEVEEBQSEwoPTkVUV09SS19USU1F",
            "T1VUEBUSGAoUTkVUV09SS19ESVNDT05ORUNURUQQFhIXChNORVRXT1JLX1NF",
            "UlZFUl9ET1dOEBcSGwoXTkVUV09SS19JTlZBTElEX1JFUVVFU1QQGBIRCg1T",
            "RVJWRVJfRkFJTEVEEB4SEwoPU0VSVkVSX05PX1JBTkdFEB8SFgoSU0VSVkVS",
            "X0JBRF9DT05URU5UECESFwoTU0VSVkVSX1VOQVVUSE9SSVpFRBAiEhcKE1NF",
            "UlZFUl9DRVJUX1BST0JMRU0QIxIUChBTRVJWRVJfRk9SQklEREVOECQSFgoS",
            "U0VSVkVSX1VOUkVBQ0hBQkxFECUSIgoeU0VSVkVSX0NPTlRFTlRfTEVOR1RI",
            "X01JU01BVENIECYSEQoNVVNFUl9DQU5DRUxFRBAoEhEKDVVTRVJfU0hVVERP",
            "V04QKRIJCgVDUkFTSBAyGn2K4xo8Y29tLnRlYW1kZXYuanhicm93c2VyLmRv",
            "d25sb2FkLmV2ZW50LkRvd25sb2FkSW50ZXJydXB0UmVhc29ukuMaOURvdE5l",
            "dEJyb3dzZXIuRG93bmxvYWRzLkV2ZW50cy5Eb3dubG9hZEludGVycnVwdGlv",
            "blJlYXNvbkKpAQoxY29tLnRlYW1kZXYuanhicm93c2VyLmRvd25sb2FkLmV2",
            "ZW50LmludGVybmFsLnJwY0IcRG93bmxvYWRJbnRlcnJ1cHRSZWFzb25Qcm90",
            "b6oCKURvdE5ldEJyb3dzZXIuRG93bmxvYWQuRXZlbnQuSW50ZXJuYWwuUnBj",
            "kgMJCALCPgQQAxgAkuQaHERvd25sb2FkSW50ZXJydXB0UmVhc29uUHJvdG9i",
            "CGVkaXRpb25zcOkHeiJnb29nbGUvcHJvdG9idWYvY3BwX2ZlYXR1cmVzLnBy",
            "b3RvehFycGMvb3B0aW9ucy5wcm90bw=="));
      // The empty array means no other descriptors are linked. In GeneratedClrTypeInfo the first
      // argument lists enum types and the two nulls mean no extensions and no message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Download.Event.Internal.Rpc.DownloadInterruptReason), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
