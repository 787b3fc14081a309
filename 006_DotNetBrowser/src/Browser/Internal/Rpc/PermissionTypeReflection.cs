/*
 * Builds the Protobuf file descriptor that registers the PermissionType enum with the Protobuf
 * reflection runtime and exposes it through Descriptor. The static constructor decodes a Base64
 * serialized descriptor, links it with no dependency files and stores it in a private field that
 * the property returns. The runtime runs that constructor once, before the first read of
 * Descriptor, so callers never see the field unset.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Browser.Internal.Rpc {

  /// <summary>Holder for reflection information generated from browser/permission_type.proto</summary>
  internal static partial class PermissionTypeReflection {

    #region Descriptor
    /// <summary>File descriptor for browser/permission_type.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property is what triggers the static constructor on first use, so it always
      // returns the fully built descriptor.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static PermissionTypeReflection() {
      // The literals are joined before decoding, so any break in a chunk corrupts the whole
      // payload. FromBase64String would then throw, failing the type initializer, and every later
      // access to this class would throw TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch1icm93c2VyL3Blcm1pc3Npb25fdHlwZS5wcm90bxIDcnBjKq0HCg5QZXJt",
            "aXNzaW9uVHlwZRIfChtQRVJNSVNTSU9OX1RZUEVfVU5TUEVDSUZJRUQQABIb",
            "ChdQRVJNSVNTSU9OX1RZUEVfVU5LTk9XThABEg4KCk1JRElfU1lTRVgQAhIR",
            "Cg1OT1RJRklDQVRJT05TEAMSDwoLR0VPTE9DQVRJT04QBBIeChpQUk9URUNU",
            "RURfTUVESUFfSURFTlRJRklFUhAFEggKBE1JREkQBhIWChJQRVJTSVNURU5U",
            "X1NUT1JBR0UQBxIRCg1BVURJT19DQVBUVVJFEAgSEQoNVklERU9fQ0FQVFVS",
            "RRAJEhMKD0JBQ0tHUk9VTkRfU1lOQxAKEgsKB1NFTlNPUlMQCxITCg9QQVlN",
            "RU5UX0hBTkRMRVIQDBIUChBCQUNLR1JPVU5EX0ZFVENIEA0SEgoOSURMRV9E",
            "RVRFQ1RJT04QDhIcChhQRVJJT0RJQ19CQUNLR1JPVU5EX1NZTkMQDxIUChBX",
            "QUtFX0xPQ0tfU0NSRUVOEBASFAoQV0FLRV9MT0NLX1NZU1RFTRAREhgKFENM",
            "SVBCT0FSRF9SRUFEX1dSSVRFEBISHQoZQ0xJUEJPQVJEX1NBTklUSVpFRF9X",
            "UklURRATEgYKAlZSEBQSGAoUU1RPUkFHRV9BQ0NFU1NfR1JBTlQQFRIYChRD",
            "QU1FUkFfUEFOX1RJTFRfWk9PTRAWEhUKEVdJTkRPV19NQU5BR0VNRU5UEBcS",
            "DwoLTE9DQUxfRk9OVFMQGBITCg9ESVNQTEFZX0NBUFRVUkUQGRIcChhUT1Bf",
            "TEVWRUxfU1RPUkFHRV9BQ0NFU1MQGhIcChhDQVBUVVJFRF9TVVJGQUNFX0NP",
            "TlRST0wQGxIVChFTUEVBS0VSX1NFTEVDVElPThAcEhEKDUtFWUJPQVJEX0xP",
            "Q0sQHRIQCgxQT0lOVEVSX0xPQ0sQHhIYChRBVVRPTUFUSUNfRlVMTFNDUkVF",
            "ThAfEhEKDUhBTkRfVFJBQ0tJTkcQIBIYChRMT0NBTF9ORVRXT1JLX0FDQ0VT",
            "UxAhEhEKDUxPQ0FMX05FVFdPUksQIhIUChBMT09QQkFDS19ORVRXT1JLECMS",
            "GwoXR0VPTE9DQVRJT05fQVBQUk9YSU1BVEUQJBpfiuMaL2NvbS50ZWFtZGV2",
            "Lmp4YnJvd3Nlci5wZXJtaXNzaW9uLlBlcm1pc3Npb25UeXBlkuMaKERvdE5l",
            "dEJyb3dzZXIuUGVybWlzc2lvbnMuUGVybWlzc2lvblR5cGVCjAEKLWNvbS50",
            "ZWFtZGV2Lmp4YnJvd3Nlci5wZXJtaXNzaW9uLmludGVybmFsLnJwY0ITUGVy",
            "bWlzc2lvblR5cGVQcm90b6oCIkRvdE5ldEJyb3dzZXIuQnJvd3Nlci5JbnRl",
            "cm5hbC5ScGOSAwkIAsI+BBADGACS5BoTUGVybWlzc2lvblR5cGVQcm90b2II",
            "ZWRpdGlvbnNw6Qd6Imdvb2dsZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMucHJv",
            "dG96EXJwYy9vcHRpb25zLnByb3Rv"));
      // The empty dependency array means this file imports no other descriptors. In
      // GeneratedClrTypeInfo the first argument binds the one enum, PermissionType, and the two
      // nulls state that there are no extensions and no message types to map.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Browser.Internal.Rpc.PermissionType), }, null, null));
    }
    #endregion
  }
}

#endregion Designer generated code
