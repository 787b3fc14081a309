#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Internal.Rpc.Rpc {

  /// <summary>Holder for reflection information generated from transport/rpc.proto</summary>
  internal static class RpcReflection {
    #region File Descriptor
    /// <summary>
    /// Assigned only by the static constructor, so callers reading Descriptor never see it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    /// <summary>
    /// Returns the same cached instance on every call, since nothing reassigns the field after type
    /// initialization.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Runs once per application domain; if decoding or building throws here, every later access to
    /// the type fails with a TypeInitializationException.
    /// </summary>
    static RpcReflection() {
      // The chunks are joined into a single base64 string before decoding, so their order must be
      // kept; malformed input makes FromBase64String throw a FormatException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChN0cmFuc3BvcnQvcnBjLnByb3RvEg1ycGMudHJhbnNwb3J0Ghtnb29nbGUv",
            "cHJvdG9idWYvZW1wdHkucHJvdG8iHQoMUnBjUmVxdWVzdElkEg0KBXZhbHVl",
            "GAEgASgFIjkKC1JlcXVlc3REYXRhEhoKEnNlcmlhbGl6ZWRfbWVzc2FnZRgB",
            "IAEoDBIOCgZuZXN0ZWQYAiABKAgiUQoMUmVzcG9uc2VEYXRhEiUKBnN0YXR1",
            "cxgBIAEoDjIVLnJwYy50cmFuc3BvcnQuU3RhdHVzEhoKEnNlcmlhbGl6ZWRf",
            "bWVzc2FnZRgCIAEoDCK0AgoKU3RyZWFtRGF0YRItCgtvcGVuX3N0cmVhbRgB",
            "IAEoCzIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eUgAEi4KDGNsb3NlX3N0cmVh",
            "bRgCIAEoCzIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eUgAEjEKCXN1YnNjcmli",
            "ZRgDIAEoCzIcLnJwYy50cmFuc3BvcnQuU3RyZWFtTWVzc2FnZUgAEjMKC3Vu",
            "c3Vic2NyaWJlGAQgASgLMhwucnBjLnRyYW5zcG9ydC5TdHJlYW1NZXNzYWdl",
            "SAASLwoHbWVzc2FnZRgFIAEoCzIcLnJwYy50cmFuc3BvcnQuU3RyZWFtTWVz",
            "c2FnZUgAEiUKBnN0YXR1cxgGIAEoDjIVLnJwYy50cmFuc3BvcnQuU3RhdHVz",
            "QgcKBXN0YWdlIioKDVN0cmVhbU1lc3NhZ2USCgoCaWQYASABKAMSDQoFYnl0",
            "ZXMYAiABKAwizgEKClJwY1JlcXVlc3QSJwoCaWQYASABKAsyGy5ycGMudHJh",
            "bnNwb3J0LlJwY1JlcXVlc3RJZBIUCgxzZXJ2aWNlX25hbWUYAiABKAkSEwoL",
            "bWV0aG9kX25hbWUYAyABKAkSMAoLc3RyZWFtX2RhdGEYBCABKAsyGS5ycGMu",
            "dHJhbnNwb3J0LlN0cmVhbURhdGFIABIyCgxyZXF1ZXN0X2RhdGEYBSABKAsy",
            "Gi5ycGMudHJhbnNwb3J0LlJlcXVlc3REYXRhSABCBgoEZGF0YSKuAQoLUnBj",
            "UmVzcG9uc2USLwoKcmVxdWVzdF9pZBgBIAEoCzIbLnJwYy50cmFuc3BvcnQu",
            "UnBjUmVxdWVzdElkEjAKC3N0cmVhbV9kYXRhGAIgASgLMhkucnBjLnRyYW5z",
            "cG9ydC5TdHJlYW1EYXRhSAASNAoNcmVzcG9uc2VfZGF0YRgDIAEoCzIbLnJw",
            "Yy50cmFuc3BvcnQuUmVzcG9uc2VEYXRhSABCBgoEZGF0YSIsChFDb25uZWN0",
            "aW9uQ3JlYXRlZBIXCg9jb25uZWN0aW9uX2RhdGEYASABKAwqKQoGU3RhdHVz",
            "EgsKB0RFRkFVTFQQABIGCgJPSxABEgoKBkZBSUxFRBACKmgKDkNvbm5lY3Rp",
            "b25UeXBlEh8KG0NPTk5FQ1RJT05fVFlQRV9VTlNQRUNJRklFRBAAEgsKB0JS",
            "T1dTRVIQARIHCgNHUFUQAhIKCgZSRU5ERVIQAxITCg9ORVRXT1JLX1NFUlZJ",
            "Q0UQBEJnCiJjb20udGVhbWRldi5qeGJyb3dzZXIuaW50ZXJuYWwucnBjQghS",
            "cGNQcm90b6oCHkRvdE5ldEJyb3dzZXIuSW50ZXJuYWwuUnBjLlJwY5IDCQgC",
            "wj4EEAMYAJLkGghScGNQcm90b2IIZWRpdGlvbnNw6Qd6Imdvb2dsZS9wcm90",
            "b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96EXJwYy9vcHRpb25zLnByb3Rv"));
      // Takes the raw descriptor bytes, the descriptors they depend on (here only Empty), and the
      // CLR mapping. The library matches the enum types and message entries to the descriptor by
      // position, so reordering them would bind the wrong types. Each message entry gives its
      // parser, its property names, and the names of its oneof groups: Stage for StreamData, and
      // Data for RpcRequest and RpcResponse. The remaining nulls mean there are no extensions or
      // nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Internal.Rpc.Rpc.Status), typeof(global::DotNetBrowser.Internal.Rpc.Rpc.ConnectionType), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.Rpc.RpcRequestId), global::DotNetBrowser.Internal.Rpc.Rpc.RpcRequestId.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.Rpc.RequestData), global::DotNetBrowser.Internal.Rpc.Rpc.RequestData.Parser, new[]{ "SerializedMessage", "Nested" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.Rpc.ResponseData), global::DotNetBrowser.Internal.Rpc.Rpc.ResponseData.Parser, new[]{ "Status", "SerializedMessage" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.Rpc.StreamData), global::DotNetBrowser.Internal.Rpc.Rpc.StreamData.Parser, new[]{ "OpenStream", "CloseStream", "Subscribe", "Unsubscribe", "Message", "Status" }, new[]{ "Stage" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.Rpc.StreamMessage), global::DotNetBrowser.Internal.Rpc.Rpc.StreamMessage.Parser, new[]{ "Id", "Bytes" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.Rpc.RpcRequest), global::DotNetBrowser.Internal.Rpc.Rpc.RpcRequest.Parser, new[]{ "Id", "ServiceName", "MethodName", "StreamData", "RequestData" }, new[]{ "Data" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.Rpc.RpcResponse), global::DotNetBrowser.Internal.Rpc.Rpc.RpcResponse.Parser, new[]{ "RequestId", "StreamData", "ResponseData" }, new[]{ "Data" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Internal.Rpc.Rpc.ConnectionCreated), global::DotNetBrowser.Internal.Rpc.Rpc.ConnectionCreated.Parser, new[]{ "ConnectionData" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
