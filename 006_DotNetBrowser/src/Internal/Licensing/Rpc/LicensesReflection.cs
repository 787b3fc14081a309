/*
 * Builds the protobuf file descriptor for the licensing RPC types and exposes it so the
 * Google.Protobuf runtime can reflect over the License message and the LicenseVerificationStatus
 * enum. The static constructor decodes the embedded descriptor once and caches it for the
 * Descriptor property.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Internal.Licensing.Rpc {

  /// <summary>Holder for reflection information generated from licensing/licenses.proto</summary>
  internal static class LicensesReflection {

    #region Descriptor
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get {
        return descriptor;
      }
    }
    static LicensesReflection() {
      // A decoding error here throws from the static constructor, so every later access to the
      // class fails with a TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhsaWNlbnNpbmcvbGljZW5zZXMucHJvdG8SA3JwYyJmCgdMaWNlbnNlEhQK",
            "DHByb2R1Y3RfbmFtZRgBIAEoCRIXCg9wcm9kdWN0X3ZlcnNpb24YAiABKAkS",
            "GQoLc3RhY2tfdHJhY2UYAyABKAlCBIDhGgESEQoDa2V5GAQgASgJQgSA4RoB",
            "KsICChlMaWNlbnNlVmVyaWZpY2F0aW9uU3RhdHVzEisKJ0xJQ0VOU0VfVkVS",
            "SUZJQ0FUSU9OX1NUQVRVU19VTlNQRUNJRklFRBAAEgkKBVZBTElEEAESCwoH",
            "RVhQSVJFRBACEhYKEkVWQUxVQVRJT05fRVhQSVJFRBADEhoKFk1DUF9FVkFM",
            "VUFUSU9OX0VYUElSRUQQBBIQCgxJTlZBTElEX1RZUEUQBRISCg5JTlZBTElE",
            "X0ZPUk1BVBAGEhgKFElOVkFMSURfUFJPRFVDVF9OQU1FEAcSGwoXSU5WQUxJ",
            "RF9QUk9EVUNUX1ZFUlNJT04QCBIbChdJTlZBTElEX1BST0RVQ1RfQklORElO",
            "RxAJEhUKEUlOVkFMSURfU0lHTkFUVVJFEAoSCwoHQkxPQ0tFRBALEg4KCk5P",
            "X0xJQ0VOU0UQDEJ9Cihjb20udGVhbWRldi5qeGJyb3dzZXIuaW50ZXJuYWwu",
            "bGljZW5zaW5nQg1MaWNlbnNlc1Byb3RvqgIkRG90TmV0QnJvd3Nlci5JbnRl",
            "cm5hbC5MaWNlbnNpbmcuUnBjkgMJCALCPgQQAxgAkuQaDUxpY2Vuc2VzUHJv",
            "dG9iCGVkaXRpb25zcOkHeiJnb29nbGUvcHJvdG9idWYvY3BwX2ZlYXR1cmVz",
            "LnByb3RvehFycGMvb3B0aW9ucy5wcm90bw=="));
      // An empty dependency array is passed, so this descriptor is linked against no other file's
      // descriptor. The enum is registered in the first argument of the outer type info. License's
      // four property names must follow the field order of the serialized message so its accessors
      // bind to the right fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Internal.Licensing.Rpc.LicenseVerificationStatus), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Licensing.Rpc.License), global::DotNetBrowser.Internal.Licensing.Rpc.License.Parser, new[]{ "ProductName", "ProductVersion", "StackTrace", "Key" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
