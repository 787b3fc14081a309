/*
 * Builds, once per process, the protobuf file descriptor for the document RPC messages from an
 * embedded base64 block and publishes it through Descriptor. The static constructor decodes the
 * block and hands it to the protobuf runtime along with the descriptors of four files it depends
 * on: the well-known wrapper types, node info, DOM events and identifiers. It then binds seven
 * request messages to their C# classes and parsers. These cover generic, custom, mouse, wheel and
 * key event creation, plus text node and element creation. Each request lists FrameId first,
 * followed by its message-specific fields.
 */
#pragma warning disable 0414, 1591
namespace DotNetBrowser.Dom.Internal.Rpc {

  /// <summary>Holder for reflection information generated from dom/document.proto</summary>
  internal static class DocumentReflection {
    #region Descriptor

    /// <summary>
    /// Assigned once in the static constructor and never reassigned, so every reader of Descriptor
    /// sees the same instance.
    /// </summary>
    private static Google.Protobuf.Reflection.FileDescriptor descriptor;
    public static Google.Protobuf.Reflection.FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion

    /// <summary>
    /// Runs before the first use of any static member. A failure here, such as a malformed block,
    /// surfaces as TypeInitializationException on that use and on each later one.
    /// </summary>
    static DocumentReflection() {
      // The pieces are joined into one string before decoding, so the resulting byte array holds
      // the whole descriptor. FromBase64String throws FormatException on malformed input.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJkb20vZG9jdW1lbnQucHJvdG8SB3JwYy5kb20aHmdvb2dsZS9wcm90b2J1",
            "Zi93cmFwcGVycy5wcm90bxoXcnBjL2RvbS9ub2RlX2luZm8ucHJvdG8aE3Jw",
            "Yy9kb20vZXZlbnQucHJvdG8aFXJwYy9pZGVudGlmaWVycy5wcm90byKEAQoS",
            "Q3JlYXRlRXZlbnRSZXF1ZXN0EhoKCGZyYW1lX2lkGAEgASgLMgguRnJhbWVJ",
            "ZBImCgpldmVudF90eXBlGAIgASgLMhIucnBjLmRvbS5FdmVudFR5cGUSKgoM",
            "ZXZlbnRfcGFyYW1zGAMgASgLMhQucnBjLmRvbS5FdmVudFBhcmFtcyKQAQoY",
            "Q3JlYXRlQ3VzdG9tRXZlbnRSZXF1ZXN0EhoKCGZyYW1lX2lkGAEgASgLMggu",
            "RnJhbWVJZBImCgpldmVudF90eXBlGAIgASgLMhIucnBjLmRvbS5FdmVudFR5",
            "cGUSMAoMZXZlbnRfcGFyYW1zGAMgASgLMhoucnBjLmRvbS5DdXN0b21FdmVu",
            "dFBhcmFtcyKUAQoXQ3JlYXRlTW91c2VFdmVudFJlcXVlc3QSGgoIZnJhbWVf",
            "aWQYASABKAsyCC5GcmFtZUlkEiYKCmV2ZW50X3R5cGUYAiABKAsyEi5ycGMu",
            "ZG9tLkV2ZW50VHlwZRI1ChJtb3VzZV9ldmVudF9wYXJhbXMYAyABKAsyGS5y",
            "cGMuZG9tLk1vdXNlRXZlbnRQYXJhbXMilAEKF0NyZWF0ZVdoZWVsRXZlbnRS",
            "ZXF1ZXN0EhoKCGZyYW1lX2lkGAEgASgLMgguRnJhbWVJZBImCgpldmVudF90",
            "eXBlGAIgASgLMhIucnBjLmRvbS5FdmVudFR5cGUSNQoSd2hlZWxfZXZlbnRf",
            "cGFyYW1zGAMgASgLMhkucnBjLmRvbS5XaGVlbEV2ZW50UGFyYW1zIpUBChVD",
            "cmVhdGVLZXlFdmVudFJlcXVlc3QSGgoIZnJhbWVfaWQYASABKAsyCC5GcmFt",
            "ZUlkEi0KDmtleV9ldmVudF90eXBlGAIgASgOMhUucnBjLmRvbS5LZXlFdmVu",
            "dFR5cGUSMQoQa2V5X2V2ZW50X3BhcmFtcxgDIAEoCzIXLnJwYy5kb20uS2V5",
            "RXZlbnRQYXJhbXMiQQoVQ3JlYXRlVGV4dE5vZGVSZXF1ZXN0EhoKCGZyYW1l",
            "X2lkGAEgASgLMgguRnJhbWVJZBIMCgR0ZXh0GAIgASgJIkQKFENyZWF0ZUVs",
            "ZW1lbnRSZXF1ZXN0EhoKCGZyYW1lX2lkGAEgASgLMgguRnJhbWVJZBIQCgh0",
            "YWdfbmFtZRgCIAEoCTLwBAoIRG9jdW1lbnQSNwoOQ3JlYXRlRG9tRXZlbnQS",
            "Gy5ycGMuZG9tLkNyZWF0ZUV2ZW50UmVxdWVzdBoILkV2ZW50SWQSQwoUQ3Jl",
            "YXRlRG9tQ3VzdG9tRXZlbnQSIS5ycGMuZG9tLkNyZWF0ZUN1c3RvbUV2ZW50",
            "UmVxdWVzdBoILkV2ZW50SWQSQQoTQ3JlYXRlRG9tTW91c2VFdmVudBIgLnJw",
            "Yy5kb20uQ3JlYXRlTW91c2VFdmVudFJlcXVlc3QaCC5FdmVudElkEkEKE0Ny",
            "ZWF0ZURvbVdoZWVsRXZlbnQSIC5ycGMuZG9tLkNyZWF0ZVdoZWVsRXZlbnRS",
            "ZXF1ZXN0GgguRXZlbnRJZBI9ChFDcmVhdGVEb21LZXlFdmVudBIeLnJwYy5k",
            "b20uQ3JlYXRlS2V5RXZlbnRSZXF1ZXN0GgguRXZlbnRJZBIxChJHZXREb2N1",
            "bWVudEVsZW1lbnQSCC5GcmFtZUlkGhEucnBjLmRvbS5Ob2RlSW5mbxI0CgpH",
            "ZXRCYXNlVXJpEgguRnJhbWVJZBocLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdW",
            "YWx1ZRJDCg5DcmVhdGVUZXh0Tm9kZRIeLnJwYy5kb20uQ3JlYXRlVGV4dE5v",
            "ZGVSZXF1ZXN0GhEucnBjLmRvbS5Ob2RlSW5mbxJBCg1DcmVhdGVFbGVtZW50",
            "Eh0ucnBjLmRvbS5DcmVhdGVFbGVtZW50UmVxdWVzdBoRLnJwYy5kb20uTm9k",
            "ZUluZm8SMAoRR2V0Rm9jdXNlZEVsZW1lbnQSCC5GcmFtZUlkGhEucnBjLmRv",
            "bS5Ob2RlSW5mb0J1CiZjb20udGVhbWRldi5qeGJyb3dzZXIuZG9tLmludGVy",
            "bmFsLnJwY0INRG9jdW1lbnRQcm90b6oCHkRvdE5ldEJyb3dzZXIuRG9tLklu",
            "dGVybmFsLlJwY5IDCQgCwj4EEAMYAJLkGg1Eb2N1bWVudFByb3RvYghlZGl0",
            "aW9uc3DpB3oiZ29vZ2xlL3Byb3RvYnVmL2NwcF9mZWF0dXJlcy5wcm90b3oR",
            "cnBjL29wdGlvbnMucHJvdG8="));
      // Reading each dependency's Descriptor here forces that file's own static constructor to run
      // first, so imported message types resolve. The runtime pairs the GeneratedClrTypeInfo
      // entries with the descriptor's messages by position, and each property-name array with the
      // fields in declaration order, so reordering entries or names would misbind them. The
      // key-event request names its type field KeyEventType where the others use EventType. The
      // mouse and wheel requests name their parameter fields MouseEventParams and
      // WheelEventParams.
      descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
          new Google.Protobuf.Reflection.FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::DotNetBrowser.Dom.Internal.Rpc.NodeInfoReflection.Descriptor, global::DotNetBrowser.Dom.Event.Internal.Rpc.EventReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
          new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.CreateEventRequest), global::DotNetBrowser.Dom.Internal.Rpc.CreateEventRequest.Parser, new[]{ "FrameId", "EventType", "EventParams" }, null, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.CreateCustomEventRequest), global::DotNetBrowser.Dom.Internal.Rpc.CreateCustomEventRequest.Parser, new[]{ "FrameId", "EventType", "EventParams" }, null, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.CreateMouseEventRequest), global::DotNetBrowser.Dom.Internal.Rpc.CreateMouseEventRequest.Parser, new[]{ "FrameId", "EventType", "MouseEventParams" }, null, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.CreateWheelEventRequest), global::DotNetBrowser.Dom.Internal.Rpc.CreateWheelEventRequest.Parser, new[]{ "FrameId", "EventType", "WheelEventParams" }, null, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.CreateKeyEventRequest), global::DotNetBrowser.Dom.Internal.Rpc.CreateKeyEventRequest.Parser, new[]{ "FrameId", "KeyEventType", "KeyEventParams" }, null, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.CreateTextNodeRequest), global::DotNetBrowser.Dom.Internal.Rpc.CreateTextNodeRequest.Parser, new[]{ "FrameId", "Text" }, null, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.CreateElementRequest), global::DotNetBrowser.Dom.Internal.Rpc.CreateElementRequest.Parser, new[]{ "FrameId", "TagName" }, null, null, null, null)
          }));
    }
    #region Generated CLR partial classes
    #endregion
  }
}
#pragma warning restore 0414, 1591
