/*
 * Builds the protobuf reflection descriptor for a set of generated RPC messages, once per process,
 * in the static constructor. The constructor decodes embedded descriptor bytes and links them to
 * four dependency descriptors. It then binds each message to its CLR type, parser, property names
 * and oneof names. Other code reads the finished result only through the Descriptor property.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using DotNetBrowser.Internal.Rpc;
namespace DotNetBrowser.Media.Internal.Rpc {

  /// <summary>Holder for reflection information generated from media/media_device_manager.proto</summary>
  internal static class MediaDeviceManagerReflection {
    #region Descriptor
    /// <summary>File descriptor for media/media_device_manager.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // C# runs the static constructor before any static member is first used, so callers outside
      // the class see the value already built.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only once, in the static constructor, and not changed anywhere in the shown code.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Each dependency's Descriptor is read first, which runs that class's own static initializer,
    /// so those files are built before this one can refer to them.
    /// </summary>
    static MediaDeviceManagerReflection() {
      // The Base64 text is a serialized descriptor for the whole file. If it were malformed,
      // FromBase64String would throw, the type initializer would fail, and every later use of this
      // class would throw TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiBtZWRpYS9tZWRpYV9kZXZpY2VfbWFuYWdlci5wcm90bxIDcnBjGhxycGMv",
            "bWVkaWEvbWVkaWFfZGV2aWNlLnByb3RvGiFycGMvbWVkaWEvbWVkaWFfZGV2",
            "aWNlX3R5cGUucHJvdG8aFXJwYy9pZGVudGlmaWVycy5wcm90bxobZ29vZ2xl",
            "L3Byb3RvYnVmL2VtcHR5LnByb3RvIk0KFE1lZGlhRGV2aWNlVHlwZVZhbHVl",
            "EjUKEW1lZGlhX2RldmljZV90eXBlGAEgASgOMhoucnBjLm1lZGlhLk1lZGlh",
            "RGV2aWNlVHlwZSKWBAoRU2VsZWN0TWVkaWFEZXZpY2USGQoGdGFyZ2V0GAEg",
            "ASgLMgkuRW5naW5lSWQSEwoJc3Vic2NyaWJlGAIgASgISAASMQoHcmVxdWVz",
            "dBgDIAEoCzIeLnJwYy5TZWxlY3RNZWRpYURldmljZS5SZXF1ZXN0SAASMwoI",
            "cmVzcG9uc2UYBCABKAsyHy5ycGMuU2VsZWN0TWVkaWFEZXZpY2UuUmVzcG9u",
            "c2VIABrPAQoHUmVxdWVzdBIeCgpicm93c2VyX2lkGAEgASgLMgouQnJvd3Nl",
            "cklkEigKBHR5cGUYAiABKA4yGi5ycGMubWVkaWEuTWVkaWFEZXZpY2VUeXBl",
            "Ei8KEW1lZGlhX2RldmljZV9saXN0GAMgASgLMhQucnBjLk1lZGlhRGV2aWNl",
            "TGlzdDpJ8uIaRWNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5tZWRpYS5jYWxsYmFj",
            "ay5TZWxlY3RNZWRpYURldmljZUNhbGxiYWNrLlBhcmFtcxqNAQoIUmVzcG9u",
            "c2USIgoGc2VsZWN0GAEgASgLMhAucnBjLk1lZGlhRGV2aWNlSAASKAoGY2Fu",
            "Y2VsGAIgASgLMhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5SAASKQoHcHJvY2Vl",
            "ZBgDIAEoCzIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eUgAQggKBmFjdGlvbkIH",
            "CgVzdGFnZTKeAQoSTWVkaWFEZXZpY2VNYW5hZ2VyEj0KCkdldERldmljZXMS",
            "GS5ycGMuTWVkaWFEZXZpY2VUeXBlVmFsdWUaFC5ycGMuTWVkaWFEZXZpY2VM",
            "aXN0EkkKE09uU2VsZWN0TWVkaWFEZXZpY2USFi5ycGMuU2VsZWN0TWVkaWFE",
            "ZXZpY2UaFi5ycGMuU2VsZWN0TWVkaWFEZXZpY2UoATABQo0BCihjb20udGVh",
            "bWRldi5qeGJyb3dzZXIubWVkaWEuaW50ZXJuYWwucnBjQhdNZWRpYURldmlj",
            "ZU1hbmFnZXJQcm90b6oCIERvdE5ldEJyb3dzZXIuTWVkaWEuSW50ZXJuYWwu",
            "UnBjkgMJCALCPgQQAxgAkuQaF01lZGlhRGV2aWNlTWFuYWdlclByb3RvYghl",
            "ZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3RvYnVmL2NwcF9mZWF0dXJlcy5wcm90",
            "b3oRcnBjL29wdGlvbnMucHJvdG8="));
      // The type-info tree follows the message nesting: two top-level messages, with Request and
      // Response nested inside SelectMediaDevice. Each property-name array must follow the
      // descriptor's field order. The second array names oneof groups, Stage and Action. The null
      // slots stand for enums and extensions, none of which are declared at these levels.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Media.Internal.Rpc.MediaDeviceReflection.Descriptor, global::DotNetBrowser.Media.Internal.Rpc.MediaDeviceTypeReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Media.Internal.Rpc.MediaDeviceTypeValue), global::DotNetBrowser.Media.Internal.Rpc.MediaDeviceTypeValue.Parser, new[]{ "MediaDeviceType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Media.Internal.Rpc.SelectMediaDevice), global::DotNetBrowser.Media.Internal.Rpc.SelectMediaDevice.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Media.Internal.Rpc.SelectMediaDevice.Types.Request), global::DotNetBrowser.Media.Internal.Rpc.SelectMediaDevice.Types.Request.Parser, new[]{ "BrowserId", "Type", "MediaDeviceList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Media.Internal.Rpc.SelectMediaDevice.Types.Response), global::DotNetBrowser.Media.Internal.Rpc.SelectMediaDevice.Types.Response.Parser, new[]{ "Select", "Cancel", "Proceed" }, new[]{ "Action" }, null, null, null)})
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
