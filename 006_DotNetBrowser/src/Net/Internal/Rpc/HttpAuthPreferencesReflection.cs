/*
 * Builds the protobuf file descriptor for the HTTP auth preferences definitions, so the protobuf
 * runtime can reflect over them. The static constructor decodes an embedded Base64 string into
 * serialized descriptor bytes. It then has the runtime parse those bytes against the Empty and
 * wrapper well-known type descriptors. The runtime runs that constructor before Descriptor is
 * first read, so callers never see the field unset.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Net.Internal.Rpc {

  /// <summary>Holder for reflection information generated from net/http_auth_preferences.proto</summary>
  internal static class HttpAuthPreferencesReflection {
    #region Descriptor

    /// <summary>
    /// Assigned only by the static constructor and not changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    /// <summary>File descriptor for net/http_auth_preferences.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// This runs once per application domain. If it throws, every later use of the type fails with
    /// a TypeInitializationException.
    /// </summary>
    static HttpAuthPreferencesReflection() {
      // The fragments are joined in order before decoding, because Base64 decodes as one
      // continuous stream.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch9uZXQvaHR0cF9hdXRoX3ByZWZlcmVuY2VzLnByb3RvEgdycGMubmV0Ghtn",
            "b29nbGUvcHJvdG9idWYvZW1wdHkucHJvdG8aHmdvb2dsZS9wcm90b2J1Zi93",
            "cmFwcGVycy5wcm90bzLJAgoTSHR0cEF1dGhQcmVmZXJlbmNlcxJKChJTZXRT",
            "ZXJ2ZXJXaGl0ZWxpc3QSHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUa",
            "Fi5nb29nbGUucHJvdG9idWYuRW1wdHkSSgoSR2V0U2VydmVyV2hpdGVsaXN0",
            "EhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5GhwuZ29vZ2xlLnByb3RvYnVmLlN0",
            "cmluZ1ZhbHVlEkwKFFNldERlbGVnYXRlV2hpdGVsaXN0EhwuZ29vZ2xlLnBy",
            "b3RvYnVmLlN0cmluZ1ZhbHVlGhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5EkwK",
            "FEdldERlbGVnYXRlV2hpdGVsaXN0EhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5",
            "GhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlQosBCiZjb20udGVhbWRl",
            "di5qeGJyb3dzZXIubmV0LmludGVybmFsLnJwY0IYSHR0cEF1dGhQcmVmZXJl",
            "bmNlc1Byb3RvqgIeRG90TmV0QnJvd3Nlci5OZXQuSW50ZXJuYWwuUnBjkgMJ",
            "CALCPgQQAxgAkuQaGEh0dHBBdXRoUHJlZmVyZW5jZXNQcm90b2IIZWRpdGlv",
            "bnNw6Qd6Imdvb2dsZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96EXJw",
            "Yy9vcHRpb25zLnByb3Rv"));
      // The dependency array must cover the files the serialized descriptor imports. The null
      // arrays register no generated message, enum or extension types for this file.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
