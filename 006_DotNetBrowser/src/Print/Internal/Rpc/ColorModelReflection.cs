/*
 * Builds the Protobuf reflection descriptor for the ColorModel enum once and exposes it through a
 * read-only property. The static constructor decodes Base64 text into serialized descriptor bytes.
 * It then passes them to FileDescriptor.FromGeneratedCode with an empty dependency list and
 * ColorModel as the file's only generated enum type. Because this runs in a static constructor,
 * the descriptor is built before any code can read it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Print.Internal.Rpc {

  /// <summary>Holder for reflection information generated from print/color_model.proto</summary>
  internal static class ColorModelReflection {

    #region Descriptor
    /// <summary>
    /// The runtime runs the static constructor before this getter's first call. If that constructor
    /// throws, later accesses raise TypeInitializationException rather than returning null.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only once, inside the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static ColorModelReflection() {
      // The fragments are joined before decoding because only the whole string is valid Base64;
      // the trailing padding sits in the last fragment alone.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdwcmludC9jb2xvcl9tb2RlbC5wcm90bxIDcnBjKqIJCgpDb2xvck1vZGVs",
            "EhsKF0NPTE9SX01PREVMX1VOU1BFQ0lGSUVEEAASFwoTQ09MT1JfTU9ERUxf",
            "VU5LTk9XThABEggKBEdSQVkQAhIJCgVDT0xPUhADEggKBENNWUsQBBIHCgND",
            "TVkQBRIICgRLQ01ZEAYSGgoIQ01ZUGx1c0sQBxoMmuMaCENteVBsdXNLEgkK",
            "BUJMQUNLEAgSDQoJR1JBWVNDQUxFEAkSBwoDUkdCEAoSCQoFUkdCMTYQCxII",
            "CgRSR0JBEAwSFAoQQ09MT1JfTU9ERV9DT0xPUhANEhkKFUNPTE9SX01PREVf",
            "TU9OT0NIUk9NRRAOEhIKDkhQX0NPTE9SX0NPTE9SEA8SEgoOSFBfQ09MT1Jf",
            "QkxBQ0sQEBIYChRQUklOVE9VVF9NT0RFX05PUk1BTBAREh0KGVBSSU5UT1VU",
            "X01PREVfTk9STUFMX0dSQVkQEhIcChhQUk9DRVNTX0NPTE9SX01PREVMX0NN",
            "WUsQExIhCh1QUk9DRVNTX0NPTE9SX01PREVMX0dSRVlTQ0FMRRAUEhsKF1BS",
            "T0NFU1NfQ09MT1JfTU9ERUxfUkdCEBUSFgoSQlJPVEhFUl9DVVBTX0NPTE9S",
            "EBYSFQoRQlJPVEhFUl9DVVBTX01PTk8QFxIdChlCUk9USEVSX0JSX1NDUklQ",
            "VF8zX0NPTE9SEBgSHQoZQlJPVEhFUl9CUl9TQ1JJUFRfM19CTEFDSxAZEhMK",
            "D0VQU09OX0lOS19DT0xPUhAaEhIKDkVQU09OX0lOS19NT05PEBsSGwoXU0hB",
            "UlBfQVJDX01PREVfQ01fQ09MT1IQHBIYChRTSEFSUF9BUkNfTU9ERV9DTV9C",
            "VxAdEh0KGVhFUk9YX1hSWF9DT0xPUl9BVVRPTUFUSUMQHhIWChJYRVJPWF9Y",
            "UlhfQ09MT1JfQlcQHxIdChlDQU5PTl9DTl9DT0xPUl9NT0RFX0NPTE9SECAS",
            "HAoYQ0FOT05fQ05fQ09MT1JfTU9ERV9NT05PECESHQoZQ0FOT05fQ05JSl9H",
            "UkFZX1NDQUxFX09ORRAiEh4KGkNBTk9OX0NOSUpfR1JBWV9TQ0FMRV9aRVJP",
            "ECMSJQohS09OSUNBX01JTk9MVEFfU0VMRUNUX0NPTE9SX0NPTE9SECQSKQol",
            "S09OSUNBX01JTk9MVEFfU0VMRUNUX0NPTE9SX0dSQVlTQ0FMRRAlEhgKFE9L",
            "SV9PS19DT05UUk9MX0NPTE9SECYSFwoTT0tJX09LX0NPTlRST0xfR1JBWRAn",
            "EioKJlhFUk9YX1hSX09VVFBVVF9DT05UUk9MX1BSSU5UX0FTX0NPTE9SECgS",
            "LgoqWEVST1hfWFJfT1VUUFVUX0NPTlRST0xfUFJJTlRfQVNfR1JBWVNDQUxF",
            "ECkSGwoXSFBfUEpMX0NPTE9SX0FTX0dSQVlfTk8QKhIcChhIUF9QSkxfQ09M",
            "T1JfQVNfR1JBWV9ZRVMQKxpMiuMaJmNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5w",
            "cmludC5Db2xvck1vZGVskuMaHkRvdE5ldEJyb3dzZXIuUHJpbnQuQ29sb3JN",
            "b2RlbEJ9Cihjb20udGVhbWRldi5qeGJyb3dzZXIucHJpbnQuaW50ZXJuYWwu",
            "cnBjQg9Db2xvck1vZGVsUHJvdG+qAiBEb3ROZXRCcm93c2VyLlByaW50Lklu",
            "dGVybmFsLlJwY5IDCQgCwj4EEAMYAJLkGg9Db2xvck1vZGVsUHJvdG9iCGVk",
            "aXRpb25zcOkHeiJnb29nbGUvcHJvdG9idWYvY3BwX2ZlYXR1cmVzLnByb3Rv",
            "ehFycGMvb3B0aW9ucy5wcm90bw=="));
      // The enum type array is matched by position to the enums declared in the descriptor bytes,
      // so it has exactly one entry here. The two nulls mean there are no extensions and no
      // generated message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Print.Internal.Rpc.ColorModel), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
