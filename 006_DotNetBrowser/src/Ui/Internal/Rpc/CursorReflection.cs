/*
 * Builds the protobuf reflection descriptor that covers the CursorType enum and the Cursor and
 * CustomCursor messages, linked to the bitmap and geometry descriptors. The static constructor
 * decodes the embedded bytes once and stores the result that Descriptor returns. Reading
 * BitmapReflection.Descriptor first initializes that class, which in turn initializes
 * GeometryReflection, so both dependencies are built before this descriptor.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace DotNetBrowser.Ui.Internal.Rpc {

  internal static class CursorReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The base64 fragments are joined by string.Concat before decoding, so editing any fragment
    /// corrupts the data. Parsing then fails inside type initialization, and later access to this
    /// class throws TypeInitializationException.
    /// </summary>
    static CursorReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg91aS9jdXJzb3IucHJvdG8SBnJwYy51aRoTcnBjL3VpL2JpdG1hcC5wcm90",
            "bxoVcnBjL3VpL2dlb21ldHJ5LnByb3RvIioKBkN1cnNvchIgCgR0eXBlGAEg",
            "ASgOMhIucnBjLnVpLkN1cnNvclR5cGUiZQoMQ3VzdG9tQ3Vyc29yEhsKBmJp",
            "dG1hcBgBIAEoCzILLnJwYy5CaXRtYXASGwoHaG90c3BvdBgCIAEoCzIKLnJw",
            "Yy5Qb2ludBIbChNiaXRtYXBfc2NhbGVfZmFjdG9yGAMgASgCKr4ICgpDdXJz",
            "b3JUeXBlEhsKF0NVUlNPUl9UWVBFX1VOU1BFQ0lGSUVEEAASCwoHUE9JTlRF",
            "UhABEgkKBUNST1NTEAISCAoESEFORBADEgoKBklfQkVBTRAEEggKBFdBSVQQ",
            "BRIICgRIRUxQEAYSDwoLRUFTVF9SRVNJWkUQBxIQCgxOT1JUSF9SRVNJWkUQ",
            "CBIVChFOT1JUSF9FQVNUX1JFU0laRRAJEhUKEU5PUlRIX1dFU1RfUkVTSVpF",
            "EAoSEAoMU09VVEhfUkVTSVpFEAsSFQoRU09VVEhfRUFTVF9SRVNJWkUQDBIV",
            "ChFTT1VUSF9XRVNUX1JFU0laRRANEg8KC1dFU1RfUkVTSVpFEA4SFgoSTk9S",
            "VEhfU09VVEhfUkVTSVpFEA8SFAoQRUFTVF9XRVNUX1JFU0laRRAQEiAKHE5P",
            "UlRIX0VBU1RfU09VVEhfV0VTVF9SRVNJWkUQERIgChxOT1JUSF9XRVNUX1NP",
            "VVRIX0VBU1RfUkVTSVpFEBISEQoNQ09MVU1OX1JFU0laRRATEg4KClJPV19S",
            "RVNJWkUQFBISCg5NSURETEVfUEFOTklORxAVEhAKDEVBU1RfUEFOTklORxAW",
            "EhEKDU5PUlRIX1BBTk5JTkcQFxIWChJOT1JUSF9FQVNUX1BBTk5JTkcQGBIW",
            "ChJOT1JUSF9XRVNUX1BBTk5JTkcQGRIRCg1TT1VUSF9QQU5OSU5HEBoSFgoS",
            "U09VVEhfRUFTVF9QQU5OSU5HEBsSFgoSU09VVEhfV0VTVF9QQU5OSU5HEBwS",
            "EAoMV0VTVF9QQU5OSU5HEB0SCAoETU9WRRAeEhEKDVZFUlRJQ0FMX1RFWFQQ",
            "HxIICgRDRUxMECASEAoMQ09OVEVYVF9NRU5VECESCQoFQUxJQVMQIhIMCghQ",
            "Uk9HUkVTUxAjEgsKB05PX0RST1AQJBIICgRDT1BZECUSCAoETk9ORRAmEg8K",
            "C05PVF9BTExPV0VEECcSCwoHWk9PTV9JThAoEgwKCFpPT01fT1VUECkSCAoE",
            "R1JBQhAqEgwKCEdSQUJCSU5HECsSGwoXTUlERExFX1BBTk5JTkdfVkVSVElD",
            "QUwQLBIdChlNSURETEVfUEFOTklOR19IT1JJWk9OVEFMEC0SCgoGQ1VTVE9N",
            "EC4SDAoIRE5EX05PTkUQLxIMCghETkRfTU9WRRAwEgwKCERORF9DT1BZEDES",
            "DAoIRE5EX0xJTksQMhIXChNFQVNUX1dFU1RfTk9fUkVTSVpFEDMSGQoVTk9S",
            "VEhfU09VVEhfTk9fUkVTSVpFEDQSIwofTk9SVEhfRUFTVF9TT1VUSF9XRVNU",
            "X05PX1JFU0laRRA1EiMKH05PUlRIX1dFU1RfU09VVEhfRUFTVF9OT19SRVNJ",
            "WkUQNhonkuMaI0RvdE5ldEJyb3dzZXIuVWkuQ3Vyc29ycy5DdXJzb3JUeXBl",
            "Qm8KJWNvbS50ZWFtZGV2Lmp4YnJvd3Nlci51aS5pbnRlcm5hbC5ycGNCC0N1",
            "cnNvclByb3RvqgIdRG90TmV0QnJvd3Nlci5VaS5JbnRlcm5hbC5ScGOSAwkI",
            "AsI+BBADGACS5BoLQ3Vyc29yUHJvdG9iCGVkaXRpb25zcOkHeiJnb29nbGUv",
            "cHJvdG9idWYvY3BwX2ZlYXR1cmVzLnByb3RvehFycGMvb3B0aW9ucy5wcm90",
            "bw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Ui.Internal.Rpc.BitmapReflection.Descriptor, global::DotNetBrowser.Ui.Internal.Rpc.GeometryReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Ui.Internal.Rpc.CursorType), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.Cursor), global::DotNetBrowser.Ui.Internal.Rpc.Cursor.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.CustomCursor), global::DotNetBrowser.Ui.Internal.Rpc.CustomCursor.Parser, new[]{ "Bitmap", "Hotspot", "BitmapScaleFactor" }, null, null, null)
          }));
    }
    #endregion

  }
}
