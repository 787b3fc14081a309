/*
 * Builds once and exposes the protobuf file descriptor for the native-theme schema, which defines
 * GetColorResponse and SetThemeColorRequest and depends on three other schema files. The static
 * constructor decodes the embedded serialized descriptor, reads the Descriptor of each dependency
 * first, and then registers the two message classes with their parsers and property names, so
 * Protobuf reflection and parsing can map fields to properties.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Ui.Internal.Rpc {

  /// <summary>Holder for reflection information generated from ui/native_theme.proto</summary>
  internal static class NativeThemeReflection {
    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static NativeThemeReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChV1aS9uYXRpdmVfdGhlbWUucHJvdG8SA3JwYxoVcnBjL2lkZW50aWZpZXJz",
            "LnByb3RvGhtnb29nbGUvcHJvdG9idWYvZW1wdHkucHJvdG8aFnJwYy91aS9h",
            "cHBfdGhlbWUucHJvdG8iUQoQR2V0Q29sb3JSZXNwb25zZRIcCgllbmdpbmVf",
            "aWQYASABKAsyCS5FbmdpbmVJZBIfCgV0aGVtZRgCIAEoDjIQLnJwYy51aS5B",
            "cHBUaGVtZSJVChRTZXRUaGVtZUNvbG9yUmVxdWVzdBIcCgllbmdpbmVfaWQY",
            "ASABKAsyCS5FbmdpbmVJZBIfCgV0aGVtZRgCIAEoDjIQLnJwYy51aS5BcHBU",
            "aGVtZTKCAQoLTmF0aXZlVGhlbWUSQQoMU2V0Q29sb3JNb2RlEhkucnBjLlNl",
            "dFRoZW1lQ29sb3JSZXF1ZXN0GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5EjAK",
            "DEdldENvbG9yTW9kZRIJLkVuZ2luZUlkGhUucnBjLkdldENvbG9yUmVzcG9u",
            "c2VCeQolY29tLnRlYW1kZXYuanhicm93c2VyLnVpLmludGVybmFsLnJwY0IQ",
            "TmF0aXZlVGhlbWVQcm90b6oCHURvdE5ldEJyb3dzZXIuVWkuSW50ZXJuYWwu",
            "UnBjkgMJCALCPgQQAxgAkuQaEE5hdGl2ZVRoZW1lUHJvdG9iCGVkaXRpb25z",
            "cOkHeiJnb29nbGUvcHJvdG9idWYvY3BwX2ZlYXR1cmVzLnByb3RvehFycGMv",
            "b3B0aW9ucy5wcm90bw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::DotNetBrowser.Ui.Internal.Rpc.AppThemeReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.GetColorResponse), global::DotNetBrowser.Ui.Internal.Rpc.GetColorResponse.Parser, new[]{ "EngineId", "Theme" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Ui.Internal.Rpc.SetThemeColorRequest), global::DotNetBrowser.Ui.Internal.Rpc.SetThemeColorRequest.Parser, new[]{ "EngineId", "Theme" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
