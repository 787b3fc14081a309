/*
 * Builds, once per process, the protobuf file descriptor for the zoom RPC schema. A serialized
 * descriptor embedded as Base64 is decoded, linked against the descriptors of the files it
 * imports, and bound to the CLR message classes that represent its messages. Callers read only the
 * Descriptor property. The first access runs the static constructor, which does all the work, so
 * the descriptor is fully built before anyone can see it. The message classes listed here use this
 * descriptor for reflection, so their order and field names must stay in step with the embedded
 * data.
 */
using System;
using pbr = global::Google.Protobuf.Reflection;

namespace DotNetBrowser.Zoom.Internal.Rpc 
{
  /// <summary>Holder for reflection information generated from zoom/zoom.proto</summary>
  internal static partial class ZoomReflection {

    #region Descriptor
    /// <summary>
    /// Returns the descriptor built by the static constructor. If building it fails, the failure
    /// surfaces as a TypeInitializationException on first access rather than as a null value here.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ZoomReflection() {
      // The pieces form a single Base64 text and are joined before decoding. Reordering, editing
      // or dropping any piece corrupts the whole descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg96b29tL3pvb20ucHJvdG8SA3JwYxobZ29vZ2xlL3Byb3RvYnVmL2VtcHR5",
            "LnByb3RvGh5nb29nbGUvcHJvdG9idWYvd3JhcHBlcnMucHJvdG8aFXJwYy9p",
            "ZGVudGlmaWVycy5wcm90bxoYcnBjL3pvb20vem9vbV9tb2RlLnByb3RvIlsK",
            "EEJyb3dzZXJab29tTGV2ZWwSHgoKYnJvd3Nlcl9pZBgBIAEoCzIKLkJyb3dz",
            "ZXJJZBInCgp6b29tX3ZhbHVlGAIgASgLMhMucnBjLlpvb21MZXZlbFZhbHVl",
            "Ik0KFVNldFpvb21FbmFibGVkUmVxdWVzdBIeCgpicm93c2VyX2lkGAEgASgL",
            "MgouQnJvd3NlcklkEhQKDHpvb21fZW5hYmxlZBgCIAEoCCJYCg9Ccm93c2Vy",
            "Wm9vbU1vZGUSHgoKYnJvd3Nlcl9pZBgBIAEoCzIKLkJyb3dzZXJJZBIlCgl6",
            "b29tX21vZGUYAiABKAsyEi5ycGMuWm9vbU1vZGVWYWx1ZSIkCg5ab29tTGV2",
            "ZWxWYWx1ZRISCgp6b29tX2xldmVsGAIgASgBIi0KDVpvb21Nb2RlVmFsdWUS",
            "HAoFdmFsdWUYASABKA4yDS5ycGMuWm9vbU1vZGUyzAMKBFpvb20SKAoCSW4S",
            "Ci5Ccm93c2VySWQaFi5nb29nbGUucHJvdG9idWYuRW1wdHkSKQoDT3V0Egou",
            "QnJvd3NlcklkGhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5EisKBVJlc2V0Egou",
            "QnJvd3NlcklkGhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5EjkKCFNldExldmVs",
            "EhUucnBjLkJyb3dzZXJab29tTGV2ZWwaFi5nb29nbGUucHJvdG9idWYuRW1w",
            "dHkSKwoIR2V0TGV2ZWwSCi5Ccm93c2VySWQaEy5ycGMuWm9vbUxldmVsVmFs",
            "dWUSNwoHU2V0TW9kZRIULnJwYy5Ccm93c2VyWm9vbU1vZGUaFi5nb29nbGUu",
            "cHJvdG9idWYuRW1wdHkSKQoHR2V0TW9kZRIKLkJyb3dzZXJJZBoSLnJwYy5a",
            "b29tTW9kZVZhbHVlEkAKClNldEVuYWJsZWQSGi5ycGMuU2V0Wm9vbUVuYWJs",
            "ZWRSZXF1ZXN0GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5EjQKCkdldEVuYWJs",
            "ZWQSCi5Ccm93c2VySWQaGi5nb29nbGUucHJvdG9idWYuQm9vbFZhbHVlQm8K",
            "J2NvbS50ZWFtZGV2Lmp4YnJvd3Nlci56b29tLmludGVybmFsLnJwY0IJWm9v",
            "bVByb3RvqgIfRG90TmV0QnJvd3Nlci5ab29tLkludGVybmFsLlJwY5IDCQgC",
            "wj4EEAMYAJLkGglab29tUHJvdG9iCGVkaXRpb25zcOkHeiJnb29nbGUvcHJv",
            "dG9idWYvY3BwX2ZlYXR1cmVzLnByb3RvehFycGMvb3B0aW9ucy5wcm90bw=="));
      // The dependency array lists the descriptors of the imported files: the empty and wrapper
      // well-known types, identifiers, and zoom mode. Reading each Descriptor forces those types
      // to initialize first. The outer type info passes null for enums and extensions, meaning
      // this file defines neither at top level. Its five message entries are matched by position
      // to the messages in the serialized data, and each name array is matched in order to that
      // message's fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Zoom.Internal.Rpc.ZoomModeReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Zoom.Internal.Rpc.BrowserZoomLevel), global::DotNetBrowser.Zoom.Internal.Rpc.BrowserZoomLevel.Parser, new[]{ "BrowserId", "ZoomValue" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Zoom.Internal.Rpc.SetZoomEnabledRequest), global::DotNetBrowser.Zoom.Internal.Rpc.SetZoomEnabledRequest.Parser, new[]{ "BrowserId", "ZoomEnabled" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Zoom.Internal.Rpc.BrowserZoomMode), global::DotNetBrowser.Zoom.Internal.Rpc.BrowserZoomMode.Parser, new[]{ "BrowserId", "ZoomMode" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Zoom.Internal.Rpc.ZoomLevelValue), global::DotNetBrowser.Zoom.Internal.Rpc.ZoomLevelValue.Parser, new[]{ "ZoomLevel" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Zoom.Internal.Rpc.ZoomModeValue), global::DotNetBrowser.Zoom.Internal.Rpc.ZoomModeValue.Parser, new[]{ "Value" }, null, null, null, null)
          }));
    }
    #endregion
  }
}
