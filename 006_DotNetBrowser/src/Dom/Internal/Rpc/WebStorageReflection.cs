#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Dom.Internal.Rpc {
  
  /// <summary>Holder for reflection information generated from dom/web_storage.proto</summary>
  internal static class WebStorageReflection {
    #region Descriptor
    
    /// <summary>
    /// Cached result of the static constructor. Only that constructor assigns it, so every reader
    /// gets the same descriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    
    /// <summary>
    /// The first read of this property runs the static constructor, so the value is never null when
    /// read from outside. The constructor reads the imported descriptors through their own
    /// Descriptor properties, so those classes are initialized first.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    
    /// <summary>
    /// C# runs this once per application domain, under a lock, before any static member is used. If
    /// decoding or descriptor building throws, the class stays unusable: every later access raises
    /// TypeInitializationException rather than retrying.
    /// </summary>
    static WebStorageReflection() {
      // The pieces are joined into one Base64 text before decoding, because only the whole text is
      // a valid encoding. FromBase64String throws FormatException on malformed input, which would
      // surface as a type initialization failure. The bytes must stay consistent with the type
      // table passed to FromGeneratedCode below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVkb20vd2ViX3N0b3JhZ2UucHJvdG8SB3JwYy5kb20aG2dvb2dsZS9wcm90",
            "b2J1Zi9lbXB0eS5wcm90bxoVcnBjL2pzL2pzX3ZhbHVlLnByb3RvGhVycGMv",
            "aWRlbnRpZmllcnMucHJvdG8iWgoQR2V0TGVuZ3RoUmVxdWVzdBIaCghmcmFt",
            "ZV9pZBgBIAEoCzIILkZyYW1lSWQSKgoMc3RvcmFnZV90eXBlGAIgASgOMhQu",
            "cnBjLmRvbS5TdG9yYWdlVHlwZSJNChFHZXRMZW5ndGhSZXNwb25zZRIQCgZs",
            "ZW5ndGgYASABKAVIABIdCgVlcnJvchgCIAEoCzIMLnJwYy5Kc0Vycm9ySABC",
            "BwoFdmFsdWUiZgoNR2V0S2V5UmVxdWVzdBIaCghmcmFtZV9pZBgBIAEoCzII",
            "LkZyYW1lSWQSKgoMc3RvcmFnZV90eXBlGAIgASgOMhQucnBjLmRvbS5TdG9y",
            "YWdlVHlwZRINCgVpbmRleBgDIAEoBSJdCg5HZXRLZXlSZXNwb25zZRIjCgNr",
            "ZXkYASABKAsyFC5ycGMuZG9tLlJldHVyblZhbHVlSAASHQoFZXJyb3IYAiAB",
            "KAsyDC5ycGMuSnNFcnJvckgAQgcKBXZhbHVlImUKDkdldEl0ZW1SZXF1ZXN0",
            "EhoKCGZyYW1lX2lkGAEgASgLMgguRnJhbWVJZBIqCgxzdG9yYWdlX3R5cGUY",
            "AiABKA4yFC5ycGMuZG9tLlN0b3JhZ2VUeXBlEgsKA2tleRgDIAEoCSJfCg9H",
            "ZXRJdGVtUmVzcG9uc2USJAoEaXRlbRgBIAEoCzIULnJwYy5kb20uUmV0dXJu",
            "VmFsdWVIABIdCgVlcnJvchgCIAEoCzIMLnJwYy5Kc0Vycm9ySABCBwoFdmFs",
            "dWUidAoOU2V0SXRlbVJlcXVlc3QSGgoIZnJhbWVfaWQYASABKAsyCC5GcmFt",
            "ZUlkEioKDHN0b3JhZ2VfdHlwZRgCIAEoDjIULnJwYy5kb20uU3RvcmFnZVR5",
            "cGUSCwoDa2V5GAMgASgJEg0KBXZhbHVlGAQgASgJImQKD1NldEl0ZW1SZXNw",
            "b25zZRIpCgdzdWNjZXNzGAEgASgLMhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5",
            "SAASHQoFZXJyb3IYAiABKAsyDC5ycGMuSnNFcnJvckgAQgcKBXZhbHVlImgK",
            "EVJlbW92ZUl0ZW1SZXF1ZXN0EhoKCGZyYW1lX2lkGAEgASgLMgguRnJhbWVJ",
            "ZBIqCgxzdG9yYWdlX3R5cGUYAiABKA4yFC5ycGMuZG9tLlN0b3JhZ2VUeXBl",
            "EgsKA2tleRgDIAEoCSJnChJSZW1vdmVJdGVtUmVzcG9uc2USKQoHc3VjY2Vz",
            "cxgBIAEoCzIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eUgAEh0KBWVycm9yGAIg",
            "ASgLMgwucnBjLkpzRXJyb3JIAEIHCgV2YWx1ZSJdChNDbGVhclN0b3JhZ2VS",
            "ZXF1ZXN0EhoKCGZyYW1lX2lkGAEgASgLMgguRnJhbWVJZBIqCgxzdG9yYWdl",
            "X3R5cGUYAiABKA4yFC5ycGMuZG9tLlN0b3JhZ2VUeXBlImkKFENsZWFyU3Rv",
            "cmFnZVJlc3BvbnNlEikKB3N1Y2Nlc3MYASABKAsyFi5nb29nbGUucHJvdG9i",
            "dWYuRW1wdHlIABIdCgVlcnJvchgCIAEoCzIMLnJwYy5Kc0Vycm9ySABCBwoF",
            "dmFsdWUiXAoLUmV0dXJuVmFsdWUSFgoMc3RyaW5nX3ZhbHVlGAEgASgJSAAS",
            "LAoKbnVsbF92YWx1ZRgCIAEoCzIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eUgA",
            "QgcKBXZhbHVlKiUKC1N0b3JhZ2VUeXBlEgsKB1NFU1NJT04QABIJCgVMT0NB",
            "TBABMpQDCgpXZWJTdG9yYWdlEkIKCUdldExlbmd0aBIZLnJwYy5kb20uR2V0",
            "TGVuZ3RoUmVxdWVzdBoaLnJwYy5kb20uR2V0TGVuZ3RoUmVzcG9uc2USOQoG",
            "R2V0S2V5EhYucnBjLmRvbS5HZXRLZXlSZXF1ZXN0GhcucnBjLmRvbS5HZXRL",
            "ZXlSZXNwb25zZRI8CgdHZXRJdGVtEhcucnBjLmRvbS5HZXRJdGVtUmVxdWVz",
            "dBoYLnJwYy5kb20uR2V0SXRlbVJlc3BvbnNlEjwKB1NldEl0ZW0SFy5ycGMu",
            "ZG9tLlNldEl0ZW1SZXF1ZXN0GhgucnBjLmRvbS5TZXRJdGVtUmVzcG9uc2US",
            "RQoKUmVtb3ZlSXRlbRIaLnJwYy5kb20uUmVtb3ZlSXRlbVJlcXVlc3QaGy5y",
            "cGMuZG9tLlJlbW92ZUl0ZW1SZXNwb25zZRJECgVDbGVhchIcLnJwYy5kb20u",
            "Q2xlYXJTdG9yYWdlUmVxdWVzdBodLnJwYy5kb20uQ2xlYXJTdG9yYWdlUmVz",
            "cG9uc2VCeQomY29tLnRlYW1kZXYuanhicm93c2VyLmRvbS5pbnRlcm5hbC5y",
            "cGNCD1dlYlN0b3JhZ2VQcm90b6oCHkRvdE5ldEJyb3dzZXIuRG9tLkludGVy",
            "bmFsLlJwY5IDCQgCwj4EEAMYAJLkGg9XZWJTdG9yYWdlUHJvdG9iCGVkaXRp",
            "b25zcOkHeiJnb29nbGUvcHJvdG9idWYvY3BwX2ZlYXR1cmVzLnByb3RvehFy",
            "cGMvb3B0aW9ucy5wcm90bw=="));
      // FromGeneratedCode parses the bytes and resolves imports against the dependency
      // descriptors: Empty, JsValue and Identifiers. It then binds one enum, StorageType, and no
      // extensions, followed by 13 message entries. Each entry gives the CLR type, its parser, the
      // property names for the message fields in declared order, and any oneof names. Every
      // request carries FrameId and StorageType. Every response, and ReturnValue, has a oneof
      // named Value, so at most one case is set. For example, GetLengthResponse holds either
      // Length or Error, and ReturnValue holds either StringValue or NullValue.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::DotNetBrowser.Js.Internal.Rpc.JsValueReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Dom.Internal.Rpc.StorageType), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetLengthRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetLengthRequest.Parser, new[]{ "FrameId", "StorageType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetLengthResponse), global::DotNetBrowser.Dom.Internal.Rpc.GetLengthResponse.Parser, new[]{ "Length", "Error" }, new[]{ "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetKeyRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetKeyRequest.Parser, new[]{ "FrameId", "StorageType", "Index" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetKeyResponse), global::DotNetBrowser.Dom.Internal.Rpc.GetKeyResponse.Parser, new[]{ "Key", "Error" }, new[]{ "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetItemRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetItemRequest.Parser, new[]{ "FrameId", "StorageType", "Key" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetItemResponse), global::DotNetBrowser.Dom.Internal.Rpc.GetItemResponse.Parser, new[]{ "Item", "Error" }, new[]{ "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.SetItemRequest), global::DotNetBrowser.Dom.Internal.Rpc.SetItemRequest.Parser, new[]{ "FrameId", "StorageType", "Key", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.SetItemResponse), global::DotNetBrowser.Dom.Internal.Rpc.SetItemResponse.Parser, new[]{ "Success", "Error" }, new[]{ "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.RemoveItemRequest), global::DotNetBrowser.Dom.Internal.Rpc.RemoveItemRequest.Parser, new[]{ "FrameId", "StorageType", "Key" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.RemoveItemResponse), global::DotNetBrowser.Dom.Internal.Rpc.RemoveItemResponse.Parser, new[]{ "Success", "Error" }, new[]{ "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.ClearStorageRequest), global::DotNetBrowser.Dom.Internal.Rpc.ClearStorageRequest.Parser, new[]{ "FrameId", "StorageType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.ClearStorageResponse), global::DotNetBrowser.Dom.Internal.Rpc.ClearStorageResponse.Parser, new[]{ "Success", "Error" }, new[]{ "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.ReturnValue), global::DotNetBrowser.Dom.Internal.Rpc.ReturnValue.Parser, new[]{ "StringValue", "NullValue" }, new[]{ "Value" }, null, null, null)
          }));
    }
    #endregion
    
  }
}

#endregion Designer generated code
