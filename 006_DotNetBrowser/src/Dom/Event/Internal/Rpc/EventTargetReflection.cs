/*
 * Holds the protobuf descriptor for the event-target RPC messages: EventTargetInfo, the
 * add-listener, remove-listener and dispatch requests, and ProcessEvent with its nested Request
 * and Response. The static constructor decodes the embedded descriptor and links it to six
 * dependency descriptors. It then maps each message to its CLR type, parser, property names and
 * oneof names. Reading each dependency's Descriptor runs that class's own static constructor
 * first, so EventPhaseReflection and the others are built before this one.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Dom.Event.Internal.Rpc {

  /// <summary>Holder for reflection information generated from dom/event_target.proto</summary>
  internal static class EventTargetReflection {

    #region Descriptor
    /// <summary>
    /// The static constructor finishes before the first read of this property. After a successful
    /// initialization, it returns the same fully built instance on every call.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor. The getter above gives the only outside access to
    /// it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per application domain, on the first use of this class. If decoding or building
    /// the descriptor throws here, the class becomes unusable for the rest of the process.
    /// </summary>
    static EventTargetReflection() {
      // The fragments are only concatenated, so the order of the string pieces matters. Reordering
      // or editing any piece changes the decoded bytes and breaks parsing of the descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZkb20vZXZlbnRfdGFyZ2V0LnByb3RvEgdycGMuZG9tGhtnb29nbGUvcHJv",
            "dG9idWYvZW1wdHkucHJvdG8aHmdvb2dsZS9wcm90b2J1Zi93cmFwcGVycy5w",
            "cm90bxoXcnBjL2RvbS9ub2RlX2luZm8ucHJvdG8aE3JwYy9kb20vZXZlbnQu",
            "cHJvdG8aGXJwYy9kb20vZXZlbnRfcGhhc2UucHJvdG8aFXJwYy9pZGVudGlm",
            "aWVycy5wcm90byJHCg9FdmVudFRhcmdldEluZm8SGgoIZnJhbWVfaWQYASAB",
            "KAsyCC5GcmFtZUlkEhgKB25vZGVfaWQYAiABKAsyBy5Ob2RlSWQiiwEKF0Fk",
            "ZEV2ZW50TGlzdGVuZXJSZXF1ZXN0EjMKEWV2ZW50X3RhcmdldF9pbmZvGAEg",
            "ASgLMhgucnBjLmRvbS5FdmVudFRhcmdldEluZm8SJgoKZXZlbnRfdHlwZRgC",
            "IAEoCzISLnJwYy5kb20uRXZlbnRUeXBlEhMKC3VzZV9jYXB0dXJlGAMgASgI",
            "IrsBChpSZW1vdmVFdmVudExpc3RlbmVyUmVxdWVzdBIzChFldmVudF90YXJn",
            "ZXRfaW5mbxgBIAEoCzIYLnJwYy5kb20uRXZlbnRUYXJnZXRJbmZvEiYKCmV2",
            "ZW50X3R5cGUYAiABKAsyEi5ycGMuZG9tLkV2ZW50VHlwZRITCgt1c2VfY2Fw",
            "dHVyZRgDIAEoCBIrChFldmVudF9saXN0ZW5lcl9pZBgEIAEoCzIQLkV2ZW50",
            "TGlzdGVuZXJJZCJnChREaXNwYXRjaEV2ZW50UmVxdWVzdBIzChFldmVudF90",
            "YXJnZXRfaW5mbxgBIAEoCzIYLnJwYy5kb20uRXZlbnRUYXJnZXRJbmZvEhoK",
            "CGV2ZW50X2lkGAIgASgLMgguRXZlbnRJZCL0BQoMUHJvY2Vzc0V2ZW50EigK",
            "BnRhcmdldBgBIAEoCzIYLnJwYy5kb20uRXZlbnRUYXJnZXRJbmZvEhMKCXN1",
            "YnNjcmliZRgCIAEoCEgAEjAKB3JlcXVlc3QYAyABKAsyHS5ycGMuZG9tLlBy",
            "b2Nlc3NFdmVudC5SZXF1ZXN0SAASMgoIcmVzcG9uc2UYBCABKAsyHi5ycGMu",
            "ZG9tLlByb2Nlc3NFdmVudC5SZXNwb25zZUgAGqkECgdSZXF1ZXN0EhoKCGV2",
            "ZW50X2lkGAEgASgLMgguRXZlbnRJZBImCgpldmVudF90eXBlGAIgASgLMhIu",
            "cnBjLmRvbS5FdmVudFR5cGUSIQoGdGFyZ2V0GAMgASgLMhEucnBjLmRvbS5O",
            "b2RlSW5mbxIpCg5jdXJyZW50X3RhcmdldBgEIAEoCzIRLnJwYy5kb20uTm9k",
            "ZUluZm8SKAoLZXZlbnRfcGhhc2UYBSABKA4yEy5ycGMuZG9tLkV2ZW50UGhh",
            "c2USJQoFZXZlbnQYBiABKAsyFC5ycGMuZG9tLkV2ZW50UGFyYW1zSAASOwoR",
            "dWlfZXZlbnRfbW9kaWZpZXIYByABKAsyHi5ycGMuZG9tLlVpRXZlbnRNb2Rp",
            "ZmllclBhcmFtc0gAEiwKCWtleV9ldmVudBgIIAEoCzIXLnJwYy5kb20uS2V5",
            "RXZlbnRQYXJhbXNIABIwCgttb3VzZV9ldmVudBgJIAEoCzIZLnJwYy5kb20u",
            "TW91c2VFdmVudFBhcmFtc0gAEjAKC3doZWVsX2V2ZW50GAogASgLMhkucnBj",
            "LmRvbS5XaGVlbEV2ZW50UGFyYW1zSAASMgoMY3VzdG9tX2V2ZW50GAsgASgL",
            "MhoucnBjLmRvbS5DdXN0b21FdmVudFBhcmFtc0gAEjAKC3RvdWNoX2V2ZW50",
            "GAwgASgLMhkucnBjLmRvbS5Ub3VjaEV2ZW50UGFyYW1zSABCBgoEa2luZBoK",
            "CghSZXNwb25zZUIHCgVzdGFnZTK5AgoLRXZlbnRUYXJnZXQSRgoQQWRkRXZl",
            "bnRMaXN0ZW5lchIgLnJwYy5kb20uQWRkRXZlbnRMaXN0ZW5lclJlcXVlc3Qa",
            "EC5FdmVudExpc3RlbmVySWQSUgoTUmVtb3ZlRXZlbnRMaXN0ZW5lchIjLnJw",
            "Yy5kb20uUmVtb3ZlRXZlbnRMaXN0ZW5lclJlcXVlc3QaFi5nb29nbGUucHJv",
            "dG9idWYuRW1wdHkSSgoNRGlzcGF0Y2hFdmVudBIdLnJwYy5kb20uRGlzcGF0",
            "Y2hFdmVudFJlcXVlc3QaGi5nb29nbGUucHJvdG9idWYuQm9vbFZhbHVlEkIK",
            "Dk9uUHJvY2Vzc0V2ZW50EhUucnBjLmRvbS5Qcm9jZXNzRXZlbnQaFS5ycGMu",
            "ZG9tLlByb2Nlc3NFdmVudCgBMAFChwEKLGNvbS50ZWFtZGV2Lmp4YnJvd3Nl",
            "ci5kb20uZXZlbnQuaW50ZXJuYWwucnBjQhBFdmVudFRhcmdldFByb3RvqgIk",
            "RG90TmV0QnJvd3Nlci5Eb20uRXZlbnQuSW50ZXJuYWwuUnBjkgMJCALCPgQQ",
            "AxgAkuQaEEV2ZW50VGFyZ2V0UHJvdG9iCGVkaXRpb25zcOkHeiJnb29nbGUv",
            "cHJvdG9idWYvY3BwX2ZlYXR1cmVzLnByb3RvehFycGMvb3B0aW9ucy5wcm90",
            "bw=="));
      // The dependency array supplies the already-built descriptors of the files this one imports.
      // The type info then lists no top-level enums, no extensions and six messages. Entries are
      // matched by position, so the messages and their property names must stay in descriptor
      // order. ProcessEvent declares oneof Stage and nests Request, which declares oneof Kind.
      // Response passes null property names, so it carries no fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::DotNetBrowser.Dom.Internal.Rpc.NodeInfoReflection.Descriptor, global::DotNetBrowser.Dom.Event.Internal.Rpc.EventReflection.Descriptor, global::DotNetBrowser.Dom.Event.Internal.Rpc.EventPhaseReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Event.Internal.Rpc.EventTargetInfo), global::DotNetBrowser.Dom.Event.Internal.Rpc.EventTargetInfo.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Event.Internal.Rpc.AddEventListenerRequest), global::DotNetBrowser.Dom.Event.Internal.Rpc.AddEventListenerRequest.Parser, new[]{ "EventTargetInfo", "EventType", "UseCapture" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Event.Internal.Rpc.RemoveEventListenerRequest), global::DotNetBrowser.Dom.Event.Internal.Rpc.RemoveEventListenerRequest.Parser, new[]{ "EventTargetInfo", "EventType", "UseCapture", "EventListenerId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Event.Internal.Rpc.DispatchEventRequest), global::DotNetBrowser.Dom.Event.Internal.Rpc.DispatchEventRequest.Parser, new[]{ "EventTargetInfo", "EventId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Event.Internal.Rpc.ProcessEvent), global::DotNetBrowser.Dom.Event.Internal.Rpc.ProcessEvent.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Event.Internal.Rpc.ProcessEvent.Types.Request), global::DotNetBrowser.Dom.Event.Internal.Rpc.ProcessEvent.Types.Request.Parser, new[]{ "EventId", "EventType", "Target", "CurrentTarget", "EventPhase", "Event", "UiEventModifier", "KeyEvent", "MouseEvent", "WheelEvent", "CustomEvent", "TouchEvent" }, new[]{ "Kind" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Event.Internal.Rpc.ProcessEvent.Types.Response), global::DotNetBrowser.Dom.Event.Internal.Rpc.ProcessEvent.Types.Response.Parser, null, null, null, null, null)})
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
