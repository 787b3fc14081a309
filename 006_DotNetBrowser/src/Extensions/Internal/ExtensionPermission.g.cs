#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Extensions.Internal {

  /// <summary>Holder for reflection information generated from extension/extension_permission.proto</summary>
  internal static class ExtensionPermissionReflection {
    #region Descriptor
    /// <summary>File descriptor for extension/extension_permission.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ExtensionPermissionReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiRleHRlbnNpb24vZXh0ZW5zaW9uX3Blcm1pc3Npb24ucHJvdG8SDnJwYy5l",
            "eHRlbnNpb25zKo0MChNFeHRlbnNpb25QZXJtaXNzaW9uEiQKIEVYVEVOU0lP",
            "Tl9QRVJNSVNTSU9OX1VOU1BFQ0lGSUVEEAASCwoHVU5LTk9XThABEg4KCkFD",
            "VElWRV9UQUIQAhIKCgZBTEFSTVMQAxIOCgpCQUNLR1JPVU5EEAQSDQoJQk9P",
            "S01BUktTEAUSEQoNQlJPV1NJTkdfREFUQRAGEhgKFENFUlRJRklDQVRFX1BS",
            "T1ZJREVSEAcSEgoOQ0xJUEJPQVJEX1JFQUQQCBITCg9DTElQQk9BUkRfV1JJ",
            "VEUQCRIUChBDT05URU5UX1NFVFRJTkdTEAoSEQoNQ09OVEVYVF9NRU5VUxAL",
            "EgsKB0NPT0tJRVMQDBIMCghERUJVR0dFUhANEhcKE0RFQ0xBUkFUSVZFX0NP",
            "TlRFTlQQDhIbChdERUNMQVJBVElWRV9ORVRfUkVRVUVTVBAPEiwKKERFQ0xB",
            "UkFUSVZFX05FVF9SRVFVRVNUX1dJVEhfSE9TVF9BQ0NFU1MQEBIkCiBERUNM",
            "QVJBVElWRV9ORVRfUkVRVUVTVF9GRUVEQkFDSxAREhsKF0RFQ0xBUkFUSVZF",
            "X1dFQl9SRVFVRVNUEBISEwoPREVTS1RPUF9DQVBUVVJFEBMSEQoNRE9DVU1F",
            "TlRfU0NBThAUEg0KCURPV05MT0FEUxAVEiAKHEVOVEVSUFJJU0VfREVWSUNF",
            "X0FUVFJJQlVURVMQFhIgChxFTlRFUlBSSVNFX0hBUkRXQVJFX1BMQVRGT1JN",
            "EBcSJAogRU5URVJQUklTRV9ORVRXT1JLSU5HX0FUVFJJQlVURVMQGBIcChhF",
            "TlRFUlBSSVNFX1BMQVRGT1JNX0tFWVMQGRIQCgxFWFBFUklNRU5UQUwQGhIY",
            "ChRGSUxFX0JST1dTRVJfSEFORExFUhAbEhgKFEZJTEVfU1lTVEVNX1BST1ZJ",
            "REVSEBwSEQoNRk9OVF9TRVRUSU5HUxAdEgcKA0dDTRAeEg8KC0dFT0xPQ0FU",
            "SU9OEB8SCwoHSElTVE9SWRAgEgwKCElERU5USVRZECESCAoESURMRRAiEg8K",
            "C0xPR0lOX1NUQVRFECMSDgoKTUFOQUdFTUVOVBAkEhQKEE5BVElWRV9NRVNT",
            "QUdJTkcQJRIRCg1OT1RJRklDQVRJT05TECYSDQoJT0ZGU0NSRUVOECcSEAoM",
            "UEFHRV9DQVBUVVJFECgSEQoNUExBVEZPUk1fS0VZUxApEgkKBVBPV0VSECoS",
            "FAoQUFJJTlRFUl9QUk9WSURFUhArEgwKCFBSSU5USU5HECwSFAoQUFJJTlRJ",
            "TkdfTUVUUklDUxAtEgsKB1BSSVZBQ1kQLhILCgdQUk9DRVNTEC8SCQoFUFJP",
            "WFkQMBINCglTQ1JJUFRJTkcQMRIKCgZTRUFSQ0gQMhIMCghTRVNTSU9OUxAz",
            "EgsKB1NUT1JBR0UQNBIOCgpTWVNURU1fQ1BVEDUSEgoOU1lTVEVNX0RJU1BM",
            "QVkQNhIRCg1TWVNURU1fTUVNT1JZEDcSEgoOU1lTVEVNX1NUT1JBR0UQOBIP",
            "CgtUQUJfQ0FQVFVSRRA5Eg4KClRBQl9HUk9VUFMQOhIICgRUQUJTEDsSDQoJ",
            "VE9QX1NJVEVTEDwSBwoDVFRTED0SDgoKVFRTX0VOR0lORRA+EhUKEVVOTElN",
            "SVRFRF9TVE9SQUdFED8SEAoMVlBOX1BST1ZJREVSEEASDQoJV0FMTFBBUEVS",
            "EEESEgoOV0VCX05BVklHQVRJT04QQhIPCgtXRUJfUkVRVUVTVBBDEhgKFFdF",
            "Ql9SRVFVRVNUX0JMT0NLSU5HEEQSEgoORE9XTkxPQURTX09QRU4QRRIhCgxE",
            "T1dOTE9BRFNfVUkQRhoPmuMaC0Rvd25sb2Fkc1VJEhwKGFdFQl9BVVRIRU5U",
            "SUNBVElPTl9QUk9YWRBHGmiK4xo0Y29tLnRlYW1kZXYuanhicm93c2VyLmV4",
            "dGVuc2lvbnMuRXh0ZW5zaW9uUGVybWlzc2lvbpLjGixEb3ROZXRCcm93c2Vy",
            "LkV4dGVuc2lvbnMuRXh0ZW5zaW9uUGVybWlzc2lvbkKVAQotY29tLnRlYW1k",
            "ZXYuanhicm93c2VyLmV4dGVuc2lvbnMuaW50ZXJuYWwucnBjQhhFeHRlbnNp",
            "b25QZXJtaXNzaW9uUHJvdG+qAiFEb3ROZXRCcm93c2VyLkV4dGVuc2lvbnMu",
            "SW50ZXJuYWySAwkIAsI+BBADGACS5BoYRXh0ZW5zaW9uUGVybWlzc2lvblBy",
            "b3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3RvYnVmL2NwcF9mZWF0dXJl",
            "cy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Extensions.Internal.ExtensionPermission), }, null, null));
    }
    #endregion
  }
}

#endregion Designer generated code
