/*
 * Builds the protobuf file descriptor that describes the PreferredColorScheme enum so
 * Google.Protobuf reflection can resolve it. The static constructor decodes the embedded
 * serialized descriptor once and stores it, and the Descriptor property only hands back that
 * stored value.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Browser.Internal.Rpc {

  /// <summary>Holder for reflection information generated from rpc/browser/preferred_color_scheme.proto</summary>
  internal static class PreferredColorSchemeReflection {

    #region Descriptor
    /// <summary>File descriptor for rpc/browser/preferred_color_scheme.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // C# runs the static constructor before the first access to a static member, so this getter
      // never returns the field unset.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static PreferredColorSchemeReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiRicm93c2VyL3ByZWZlcnJlZF9jb2xvcl9zY2hlbWUucHJvdG8SC3JwYy5i",
            "cm93c2VyKoMBChRQcmVmZXJyZWRDb2xvclNjaGVtZRImCiJQUkVGRVJSRURf",
            "Q09MT1JfU0NIRU1FX1VOU1BFQ0lGSUVEEAASCAoEREFSSxABEgkKBUxJR0hU",
            "EAIaLpLjGipEb3ROZXRCcm93c2VyLkJyb3dzZXIuUHJlZmVycmVkQ29sb3JT",
            "Y2hlbWVClQEKKmNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5icm93c2VyLmludGVy",
            "bmFsLnJwY0IZUHJlZmVycmVkQ29sb3JTY2hlbWVQcm90b6oCIkRvdE5ldEJy",
            "b3dzZXIuQnJvd3Nlci5JbnRlcm5hbC5ScGOSAwkIAsI+BBADGACS5BoZUHJl",
            "ZmVycmVkQ29sb3JTY2hlbWVQcm90b2IIZWRpdGlvbnNw6Qd6Imdvb2dsZS9w",
            "cm90b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96EXJwYy9vcHRpb25zLnByb3Rv"));
      // The descriptor has no dependencies, and the type info registers PreferredColorScheme as
      // its only generated enum, with no extensions and no message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Browser.Internal.Rpc.PreferredColorScheme), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
