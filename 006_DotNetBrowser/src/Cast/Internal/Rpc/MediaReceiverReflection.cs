/*
 * Builds the protobuf file descriptor for the cast media receiver messages once and exposes it
 * through a read-only property. The static constructor decodes an embedded base64 descriptor and
 * links it to the descriptors of the files it imports. It then maps each message to its C# type,
 * parser, property names and oneof names. Reading Descriptor runs that constructor first, so
 * callers see the finished descriptor and never a partly built one.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace DotNetBrowser.Cast.Internal.Rpc {

  /// <summary>Holder for reflection information generated from cast/media_receiver.proto</summary>
  internal static class MediaReceiverReflection {

    #region Descriptor
    /// <summary>
    /// Assigned only by the static constructor, so it holds the finished descriptor for the life of
    /// the process.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// By C# rules, the first access runs the static constructor before this getter returns, so
    /// callers never need to set anything up. If that constructor throws, every later access throws
    /// TypeInitializationException instead of returning null.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// The runtime runs this once per app domain and blocks other threads until it finishes.
    /// Reading each dependency's Descriptor below runs that class's own static constructor first,
    /// so imported files are ready before this one is linked.
    /// </summary>
    static MediaReceiverReflection() {
      // The pieces are joined into one string before decoding, and the resulting bytes are a
      // serialized descriptor for the whole file. Convert.FromBase64String throws FormatException
      // if the text is not valid base64.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChljYXN0L21lZGlhX3JlY2VpdmVyLnByb3RvEgNycGMaHHJwYy9ldmVudF9z",
            "dWJzY3JpcHRpb24ucHJvdG8aFXJwYy9pZGVudGlmaWVycy5wcm90bxojcnBj",
            "L2Nhc3QvbWVkaWFfcmVjZWl2ZXJfc3RhdGUucHJvdG8aGHJwYy9jYXN0L2Nh",
            "c3RfbW9kZS5wcm90bxoccnBjL2Nhc3QvY2FzdF9zZXNzaW9ucy5wcm90bxob",
            "Z29vZ2xlL3Byb3RvYnVmL2VtcHR5LnByb3RvIkgKEU1lZGlhUmVjZWl2ZXJJ",
            "bmZvEhwKAmlkGAEgASgLMhAuTWVkaWFSZWNlaXZlcklkEhUKDWZyaWVuZGx5",
            "X25hbWUYAiABKAkiZAobTWVkaWFSZWNlaXZlckRldGFpbHNSZXF1ZXN0Eh4K",
            "CnByb2ZpbGVfaWQYASABKAsyCi5Qcm9maWxlSWQSJQoLcmVjZWl2ZXJfaWQY",
            "AiABKAsyEC5NZWRpYVJlY2VpdmVySWQi+gEKEk1lZGlhU291cmNlUmVxdWVz",
            "dBIeCgpwcm9maWxlX2lkGAEgASgLMgouUHJvZmlsZUlkEiUKC3JlY2VpdmVy",
            "X2lkGAIgASgLMhAuTWVkaWFSZWNlaXZlcklkEjgKFHByZXNlbnRhdGlvbl9y",
            "ZXF1ZXN0GAMgASgLMhgucnBjLlByZXNlbnRhdGlvblJlcXVlc3RIABIpCgdi",
            "cm93c2VyGAQgASgLMhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5SAASKAoGc2Ny",
            "ZWVuGAUgASgLMhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5SABCDgoMbWVkaWFf",
            "c291cmNlIkkKE01lZGlhU291cmNlUmVzcG9uc2USDwoFdmFsdWUYASABKAhI",
            "ABIXCg1lcnJvcl9tZXNzYWdlGAIgASgJSABCCAoGcmVzdWx0IkcKGE1lZGlh",
            "UmVjZWl2ZXJTdGF0ZVJlc3VsdBIrCgVzdGF0ZRgBIAEoDjIcLnJwYy5jYXN0",
            "Lk1lZGlhUmVjZWl2ZXJTdGF0ZSKiAQoZTWVkaWFSZWNlaXZlckRpc2Nvbm5l",
            "Y3RlZBIeCgpwcm9maWxlX2lkGAEgASgLMgouUHJvZmlsZUlkEiUKC3JlY2Vp",
            "dmVyX2lkGAIgASgLMhAuTWVkaWFSZWNlaXZlcklkOj7y4ho6Y29tLnRlYW1k",
            "ZXYuanhicm93c2VyLmNhc3QuZXZlbnQuTWVkaWFSZWNlaXZlckRpc2Nvbm5l",
            "Y3RlZCIvCgtDYXN0TW9kZVNldBIgCgRtb2RlGAEgAygOMhIucnBjLmNhc3Qu",
            "Q2FzdE1vZGUy/gEKDU1lZGlhUmVjZWl2ZXISSwoIR2V0U3RhdGUSIC5ycGMu",
            "TWVkaWFSZWNlaXZlckRldGFpbHNSZXF1ZXN0Gh0ucnBjLk1lZGlhUmVjZWl2",
            "ZXJTdGF0ZVJlc3VsdBJIChNTdXBwb3J0c01lZGlhU291cmNlEhcucnBjLk1l",
            "ZGlhU291cmNlUmVxdWVzdBoYLnJwYy5NZWRpYVNvdXJjZVJlc3BvbnNlElYK",
            "GFdoZW5SZWNlaXZlckRpc2Nvbm5lY3RlZBIWLnJwYy5FdmVudFN1YnNjcmlw",
            "dGlvbhoeLnJwYy5NZWRpYVJlY2VpdmVyRGlzY29ubmVjdGVkKAEwAUKBAQon",
            "Y29tLnRlYW1kZXYuanhicm93c2VyLmNhc3QuaW50ZXJuYWwucnBjQhJNZWRp",
            "YVJlY2VpdmVyUHJvdG+qAh9Eb3ROZXRCcm93c2VyLkNhc3QuSW50ZXJuYWwu",
            "UnBjkgMJCALCPgQQAxgAkuQaEk1lZGlhUmVjZWl2ZXJQcm90b2IIZWRpdGlv",
            "bnNw6Qd6Imdvb2dsZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96EXJw",
            "Yy9vcHRpb25zLnByb3Rv"));
      // FromGeneratedCode parses the bytes and resolves each import against the dependency array.
      // It then pairs the descriptor's messages with the nested GeneratedClrTypeInfo entries by
      // position, so the entry order must match the message order in the descriptor. The outer
      // null means no file-level enums. In each entry, the first string array names C# properties
      // in field order. A second array lists oneof names, present only for MediaSourceRequest
      // (MediaSource) and MediaSourceResponse (Result); for the other messages it is null.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Event.Internal.Rpc.EventSubscriptionReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Cast.Rpc.MediaReceiverStateReflection.Descriptor, global::DotNetBrowser.Cast.Rpc.CastModeReflection.Descriptor, global::DotNetBrowser.Cast.Internal.Rpc.CastSessionsReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Cast.Internal.Rpc.MediaReceiverInfo), global::DotNetBrowser.Cast.Internal.Rpc.MediaReceiverInfo.Parser, new[]{ "Id", "FriendlyName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Cast.Internal.Rpc.MediaReceiverDetailsRequest), global::DotNetBrowser.Cast.Internal.Rpc.MediaReceiverDetailsRequest.Parser, new[]{ "ProfileId", "ReceiverId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Cast.Internal.Rpc.MediaSourceRequest), global::DotNetBrowser.Cast.Internal.Rpc.MediaSourceRequest.Parser, new[]{ "ProfileId", "ReceiverId", "PresentationRequest", "Browser", "Screen" }, new[]{ "MediaSource" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Cast.Internal.Rpc.MediaSourceResponse), global::DotNetBrowser.Cast.Internal.Rpc.MediaSourceResponse.Parser, new[]{ "Value", "ErrorMessage" }, new[]{ "Result" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Cast.Internal.Rpc.MediaReceiverStateResult), global::DotNetBrowser.Cast.Internal.Rpc.MediaReceiverStateResult.Parser, new[]{ "State" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Cast.Internal.Rpc.MediaReceiverDisconnected), global::DotNetBrowser.Cast.Internal.Rpc.MediaReceiverDisconnected.Parser, new[]{ "ProfileId", "ReceiverId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Cast.Internal.Rpc.CastModeSet), global::DotNetBrowser.Cast.Internal.Rpc.CastModeSet.Parser, new[]{ "Mode" }, null, null, null)
          }));
    }
    #endregion
  }
}
#endregion Messages
