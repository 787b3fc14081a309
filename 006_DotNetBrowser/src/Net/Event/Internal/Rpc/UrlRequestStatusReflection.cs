/*
 * Builds the protobuf file descriptor for the URL request status definitions once, in the static
 * constructor, from embedded serialized bytes, and exposes it through the read-only Descriptor
 * property. The static constructor runs before the first access, so readers never see the field
 * unset.
 */
using System;
using pbr = global::Google.Protobuf.Reflection;
namespace DotNetBrowser.Net.Event.Internal.Rpc {
  /// <summary>Holder for reflection information generated from net/url_request_status.proto</summary>
  internal static class UrlRequestStatusReflection {
    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static UrlRequestStatusReflection() {
      // The Base64 chunks are joined in order and decoded into the serialized descriptor bytes, so
      // altering any chunk alters the bytes that FromGeneratedCode parses.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChxuZXQvdXJsX3JlcXVlc3Rfc3RhdHVzLnByb3RvEgdycGMubmV0KuICChBV",
            "cmxSZXF1ZXN0U3RhdHVzEiIKHlVSTF9SRVFVRVNUX1NUQVRVU19VTlNQRUNJ",
            "RklFRBAAEh4KGlVSTF9SRVFVRVNUX1NUQVRVU19VTktOT1dOEAESKwoaVVJM",
            "X1JFUVVFU1RfU1RBVFVTX1NVQ0NFU1MQAhoLmuMaB1N1Y2Nlc3MSMAodVVJM",
            "X1JFUVVFU1RfU1RBVFVTX0lPX1BFTkRJTkcQAxoNmuMaCUlvUGVuZGluZxIt",
            "ChtVUkxfUkVRVUVTVF9TVEFUVVNfQ0FOQ0VMRUQQBBoMmuMaCENhbmNlbGVk",
            "EikKGVVSTF9SRVFVRVNUX1NUQVRVU19GQUlMRUQQBRoKmuMaBkZhaWxlZBpR",
            "iuMaKmNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5uZXQuVXJsUmVxdWVzdFN0YXR1",
            "c5LjGh9Eb3ROZXRCcm93c2VyLk5ldC5SZXF1ZXN0U3RhdHVzQosBCiZjb20u",
            "dGVhbWRldi5qeGJyb3dzZXIubmV0LmludGVybmFsLnJwY0IVVXJsUmVxdWVz",
            "dFN0YXR1c1Byb3RvqgIkRG90TmV0QnJvd3Nlci5OZXQuRXZlbnQuSW50ZXJu",
            "YWwuUnBjkgMJCALCPgQQAxgAkuQaFVVybFJlcXVlc3RTdGF0dXNQcm90b2II",
            "ZWRpdGlvbnNw6Qd6Imdvb2dsZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMucHJv",
            "dG96EXJwYy9vcHRpb25zLnByb3Rv"));
      // The empty array means no dependent file descriptors, and GeneratedClrTypeInfo registers
      // UrlRequestStatus as the one generated enum, with no extensions or messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Net.Event.Internal.Rpc.UrlRequestStatus), }, null, null));
    }
    #endregion
  }
}
