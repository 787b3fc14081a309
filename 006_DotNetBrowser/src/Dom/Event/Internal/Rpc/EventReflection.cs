#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Compatibility;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Dom.Event.Internal.Rpc {
  /// <summary>Holder for reflection information generated from dom/event.proto</summary>
  internal static class EventReflection {
    #region Descriptor
    /// <summary>File descriptor for dom/event.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field built by the static constructor. The first read of this property is what
      // triggers that constructor, so callers need no separate initialization call.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor, and not reassigned anywhere else in this class.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor once, thread-safely, before any static member is first
    /// used. If Base64 decoding or descriptor building throws, the failure surfaces as a
    /// TypeInitializationException, and every later access to this class fails the same way.
    /// </summary>
    static EventReflection() {
      // The string pieces are concatenated before decoding, so they must stay complete and in this
      // order. Splitting or reordering them corrupts the Base64 text or the serialized
      // FileDescriptorProto bytes it carries.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9kb20vZXZlbnQucHJvdG8SB3JwYy5kb20aG2dvb2dsZS9wcm90b2J1Zi9l",
            "bXB0eS5wcm90bxoacnBjL2RvbS9kb21fa2V5X2NvZGUucHJvdG8aFXJwYy9q",
            "cy9qc192YWx1ZS5wcm90bxoVcnBjL3VpL2dlb21ldHJ5LnByb3RvGhVycGMv",
            "dWkvdWlfZXZlbnQucHJvdG8aFXJwYy9pZGVudGlmaWVycy5wcm90byJPChVQ",
            "cmV2ZW50RGVmYXVsdFJlcXVlc3QSGgoIZnJhbWVfaWQYASABKAsyCC5GcmFt",
            "ZUlkEhoKCGV2ZW50X2lkGAIgASgLMgguRXZlbnRJZCJQChZTdG9wUHJvcGFn",
            "YXRpb25SZXF1ZXN0EhoKCGZyYW1lX2lkGAEgASgLMgguRnJhbWVJZBIaCghl",
            "dmVudF9pZBgCIAEoCzIILkV2ZW50SWQiSQoJRXZlbnRUeXBlEg0KBXZhbHVl",
            "GAEgASgJOi3y4hopY29tLnRlYW1kZXYuanhicm93c2VyLmRvbS5ldmVudC5F",
            "dmVudFR5cGUidwoLRXZlbnRQYXJhbXMSDwoHYnViYmxlcxgBIAEoCBISCgpj",
            "YW5jZWxhYmxlGAIgASgIEhIKCmlzX3RydXN0ZWQYAyABKAg6L/LiGitjb20u",
            "dGVhbWRldi5qeGJyb3dzZXIuZG9tLmV2ZW50LkV2ZW50UGFyYW1zIqgBChVV",
            "aUV2ZW50TW9kaWZpZXJQYXJhbXMSKgoMZXZlbnRfcGFyYW1zGAEgASgLMhQu",
            "cnBjLmRvbS5FdmVudFBhcmFtcxIoCg1rZXlfbW9kaWZpZXJzGAIgASgLMhEu",
            "cnBjLktleU1vZGlmaWVyczo58uIaNWNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5k",
            "b20uZXZlbnQuVWlFdmVudE1vZGlmaWVyUGFyYW1zIsUBCg5LZXlFdmVudFBh",
            "cmFtcxJBChl1aV9ldmVudF9tb2RpZmllcnNfcGFyYW1zGAEgASgLMh4ucnBj",
            "LmRvbS5VaUV2ZW50TW9kaWZpZXJQYXJhbXMSKQoMZG9tX2tleV9jb2RlGAIg",
            "ASgOMhMucnBjLmRvbS5Eb21LZXlDb2RlEhEKCWNoYXJhY3RlchgDIAEoCToy",
            "8uIaLmNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5kb20uZXZlbnQuS2V5RXZlbnRQ",
            "YXJhbXMiwgIKEE1vdXNlRXZlbnRQYXJhbXMSQQoZdWlfZXZlbnRfbW9kaWZp",
            "ZXJzX3BhcmFtcxgBIAEoCzIeLnJwYy5kb20uVWlFdmVudE1vZGlmaWVyUGFy",
            "YW1zEiMKD3NjcmVlbl9sb2NhdGlvbhgCIAEoCzIKLnJwYy5Qb2ludBIjCg9j",
            "bGllbnRfbG9jYXRpb24YAyABKAsyCi5ycGMuUG9pbnQSIwoPb2Zmc2V0X2xv",
            "Y2F0aW9uGAQgASgLMgoucnBjLlBvaW50EiEKDXBhZ2VfbG9jYXRpb24YBSAB",
            "KAsyCi5ycGMuUG9pbnQSDgoGYnV0dG9uGAYgASgNEhMKC2NsaWNrX2NvdW50",
            "GAcgASgNOjTy4howY29tLnRlYW1kZXYuanhicm93c2VyLmRvbS5ldmVudC5N",
            "b3VzZUV2ZW50UGFyYW1zIv8BChBUb3VjaEV2ZW50UGFyYW1zEkEKGXVpX2V2",
            "ZW50X21vZGlmaWVyc19wYXJhbXMYASABKAsyHi5ycGMuZG9tLlVpRXZlbnRN",
            "b2RpZmllclBhcmFtcxIfCgZwb2ludHMYAiADKAsyDy5ycGMuVG91Y2hQb2lu",
            "dBIoCg9jaGFuZ2VkX3RvdWNoZXMYAyADKAsyDy5ycGMuVG91Y2hQb2ludBIn",
            "Cg50YXJnZXRfdG91Y2hlcxgEIAMoCzIPLnJwYy5Ub3VjaFBvaW50OjTy4how",
            "Y29tLnRlYW1kZXYuanhicm93c2VyLmRvbS5ldmVudC5Ub3VjaEV2ZW50UGFy",
            "YW1zItoCChBXaGVlbEV2ZW50UGFyYW1zEi8KDG1vdXNlX3BhcmFtcxgBIAEo",
            "CzIZLnJwYy5kb20uTW91c2VFdmVudFBhcmFtcxIPCgdkZWx0YV94GAIgASgB",
            "Eg8KB2RlbHRhX3kYAyABKAESNwoKZGVsdGFfbW9kZRgEIAEoDjIjLnJwYy5k",
            "b20uV2hlZWxFdmVudFBhcmFtcy5EZWx0YU1vZGUigwEKCURlbHRhTW9kZRIa",
            "CgtERUxUQV9QSVhFTBAAGgma4xoFUGl4ZWwSGAoKREVMVEFfTElORRABGgia",
            "4xoETGluZRIYCgpERUxUQV9QQUdFEAIaCJrjGgRQYWdlGiaS4xoiRG90TmV0",
            "QnJvd3Nlci5Eb20uRXZlbnRzLkRlbHRhTW9kZTo08uIaMGNvbS50ZWFtZGV2",
            "Lmp4YnJvd3Nlci5kb20uZXZlbnQuV2hlZWxFdmVudFBhcmFtcyKUAQoRQ3Vz",
            "dG9tRXZlbnRQYXJhbXMSKgoMZXZlbnRfcGFyYW1zGAEgASgLMhQucnBjLmRv",
            "bS5FdmVudFBhcmFtcxIcCgZkZXRhaWwYAiABKAsyDC5ycGMuSnNWYWx1ZTo1",
            "8uIaMWNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5kb20uZXZlbnQuQ3VzdG9tRXZl",
            "bnRQYXJhbXMqggEKDEtleUV2ZW50VHlwZRIeChpLRVlfRVZFTlRfVFlQRV9V",
            "TlNQRUNJRklFRBAAEgoKBktFWV9VUBABEgwKCEtFWV9ET1dOEAISDQoJS0VZ",
            "X1BSRVNTEAMaKZLjGiVEb3ROZXRCcm93c2VyLkRvbS5FdmVudHMuS2V5RXZl",
            "bnRUeXBlMp0BCgVFdmVudBJICg5QcmV2ZW50RGVmYXVsdBIeLnJwYy5kb20u",
            "UHJldmVudERlZmF1bHRSZXF1ZXN0GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5",
            "EkoKD1N0b3BQcm9wYWdhdGlvbhIfLnJwYy5kb20uU3RvcFByb3BhZ2F0aW9u",
            "UmVxdWVzdBoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eUJ7Cixjb20udGVhbWRl",
            "di5qeGJyb3dzZXIuZG9tLmV2ZW50LmludGVybmFsLnJwY0IKRXZlbnRQcm90",
            "b6oCJERvdE5ldEJyb3dzZXIuRG9tLkV2ZW50LkludGVybmFsLlJwY5IDCQgC",
            "wj4EEAMYAJLkGgpFdmVudFByb3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3By",
            "b3RvYnVmL2NwcF9mZWF0dXJlcy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
      // Reading each dependency's Descriptor runs that class's static constructor first, so the
      // imported descriptors exist before this one is cross-linked against them. The
      // GeneratedClrTypeInfo tree binds CLR types by position. KeyEventType is the single
      // top-level enum, and the ten message entries must match the order of message types in the
      // serialized data. Each entry lists its Parser and its property names in field order. Only
      // WheelEventParams passes a nested enum, DeltaMode. The nulls mean no top-level extensions
      // and, per message, no oneofs, extensions or nested message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::DotNetBrowser.Ui.Internal.Rpc.DomKeyCodeReflection.Descriptor, global::DotNetBrowser.Js.Internal.Rpc.JsValueReflection.Descriptor, global::DotNetBrowser.Ui.Internal.Rpc.GeometryReflection.Descriptor, global::DotNetBrowser.Ui.Internal.Rpc.UiEventReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Dom.Event.Internal.Rpc.KeyEventType), }, null, new pbr::GeneratedClrTypeInfo[] {
                        new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Event.Internal.Rpc.PreventDefaultRequest), global::DotNetBrowser.Dom.Event.Internal.Rpc.PreventDefaultRequest.Parser, new[]{ "FrameId", "EventId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Event.Internal.Rpc.StopPropagationRequest), global::DotNetBrowser.Dom.Event.Internal.Rpc.StopPropagationRequest.Parser, new[]{ "FrameId", "EventId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Event.Internal.Rpc.EventType), global::DotNetBrowser.Dom.Event.Internal.Rpc.EventType.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Event.Internal.Rpc.EventParams), global::DotNetBrowser.Dom.Event.Internal.Rpc.EventParams.Parser, new[]{ "Bubbles", "Cancelable", "IsTrusted" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Event.Internal.Rpc.UiEventModifierParams), global::DotNetBrowser.Dom.Event.Internal.Rpc.UiEventModifierParams.Parser, new[]{ "EventParams", "KeyModifiers" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Event.Internal.Rpc.KeyEventParams), global::DotNetBrowser.Dom.Event.Internal.Rpc.KeyEventParams.Parser, new[]{ "UiEventModifiersParams", "DomKeyCode", "Character" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Event.Internal.Rpc.MouseEventParams), global::DotNetBrowser.Dom.Event.Internal.Rpc.MouseEventParams.Parser, new[]{ "UiEventModifiersParams", "ScreenLocation", "ClientLocation", "OffsetLocation", "PageLocation", "Button", "ClickCount" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Event.Internal.Rpc.TouchEventParams), global::DotNetBrowser.Dom.Event.Internal.Rpc.TouchEventParams.Parser, new[]{ "UiEventModifiersParams", "Points", "ChangedTouches", "TargetTouches" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Event.Internal.Rpc.WheelEventParams), global::DotNetBrowser.Dom.Event.Internal.Rpc.WheelEventParams.Parser, new[]{ "MouseParams", "DeltaX", "DeltaY", "DeltaMode" }, null, new[]{ typeof(global::DotNetBrowser.Dom.Event.Internal.Rpc.WheelEventParams.Types.DeltaMode) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Event.Internal.Rpc.CustomEventParams), global::DotNetBrowser.Dom.Event.Internal.Rpc.CustomEventParams.Parser, new[]{ "EventParams", "Detail" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
