/*
 * Builds the protobuf file descriptor for the extension-action RPC messages once per process and
 * exposes it through a read-only property. The static constructor decodes embedded serialized
 * descriptor bytes into a FileDescriptor. It resolves them against six dependency descriptors and
 * maps each message to its generated CLR type, parser and property names. Callers only read
 * Descriptor, and the runtime ensures the constructor has finished before that read returns.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Extensions.Internal.Rpc {

  /// <summary>
  /// Holds no instance state; all setup happens in the static constructor the first time any member
  /// of the class is touched.
  /// </summary>
  internal static class ExtensionActionReflection {

    #region Descriptor
    /// <summary>
    /// Reading this property triggers the static constructor if it has not run yet, so callers
    /// never see the field before initialization completes. If the constructor throws, every later
    /// access raises a TypeInitializationException instead.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Written once, by the static constructor, and only read afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this at most once and thread-safely. The dependency descriptors in the array
    /// below are forced to initialize by reading their own Descriptor properties, so they exist
    /// before this file's descriptor is linked to them.
    /// </summary>
    static ExtensionActionReflection() {
      // The serialized descriptor is stored as Base64 split into string fragments, which Concat
      // rejoins before decoding. Any edit must keep the joined text valid Base64 of a descriptor
      // that matches the type table below; otherwise decoding or the FromGeneratedCode call throws
      // here.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiBleHRlbnNpb24vZXh0ZW5zaW9uX2FjdGlvbi5wcm90bxIDcnBjGhVycGMv",
            "aWRlbnRpZmllcnMucHJvdG8aG2dvb2dsZS9wcm90b2J1Zi9lbXB0eS5wcm90",
            "bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvGhNycGMvdWkvYml0",
            "bWFwLnByb3RvGilycGMvZXh0ZW5zaW9uL2V4dGVuc2lvbl9hY3Rpb25fdHlw",
            "ZS5wcm90bxoccnBjL2V2ZW50X3N1YnNjcmlwdGlvbi5wcm90byKfAQoWRXh0",
            "ZW5zaW9uQWN0aW9uVXBkYXRlZBIeCgpicm93c2VyX2lkGAEgASgLMgouQnJv",
            "d3NlcklkEiIKDGV4dGVuc2lvbl9pZBgCIAEoCzIMLkV4dGVuc2lvbklkOkHy",
            "4ho9Y29tLnRlYW1kZXYuanhicm93c2VyLmV4dGVuc2lvbnMuZXZlbnQuRXh0",
            "ZW5zaW9uQWN0aW9uVXBkYXRlZCJFChtFeHRlbnNpb25BY3Rpb25UeXBlUmVz",
            "cG9uc2USJgoEdHlwZRgBIAEoDjIYLnJwYy5FeHRlbnNpb25BY3Rpb25UeXBl",
            "IoADChhPcGVuRXh0ZW5zaW9uQWN0aW9uUG9wdXASGgoGdGFyZ2V0GAEgASgL",
            "MgouQnJvd3NlcklkEhMKCXN1YnNjcmliZRgCIAEoCEgAEjgKB3JlcXVlc3QY",
            "AyABKAsyJS5ycGMuT3BlbkV4dGVuc2lvbkFjdGlvblBvcHVwLlJlcXVlc3RI",
            "ABI6CghyZXNwb25zZRgEIAEoCzImLnJwYy5PcGVuRXh0ZW5zaW9uQWN0aW9u",
            "UG9wdXAuUmVzcG9uc2VIABqnAQoHUmVxdWVzdBIkChBwb3B1cF9icm93c2Vy",
            "X2lkGAEgASgLMgouQnJvd3NlcklkEiIKDGV4dGVuc2lvbl9pZBgCIAEoCzIM",
            "LkV4dGVuc2lvbklkOlLy4hpOY29tLnRlYW1kZXYuanhicm93c2VyLmJyb3dz",
            "ZXIuY2FsbGJhY2suT3BlbkV4dGVuc2lvbkFjdGlvblBvcHVwQ2FsbGJhY2su",
            "UGFyYW1zGgoKCFJlc3BvbnNlQgcKBXN0YWdlMsUDCg9FeHRlbnNpb25BY3Rp",
            "b24SPAoIR2V0QmFkZ2USEi5FeHRlbnNpb25BY3Rpb25JZBocLmdvb2dsZS5w",
            "cm90b2J1Zi5TdHJpbmdWYWx1ZRI+CgpHZXRUb29sdGlwEhIuRXh0ZW5zaW9u",
            "QWN0aW9uSWQaHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSKgoHR2V0",
            "SWNvbhISLkV4dGVuc2lvbkFjdGlvbklkGgsucnBjLkJpdG1hcBI/CgdHZXRU",
            "eXBlEhIuRXh0ZW5zaW9uQWN0aW9uSWQaIC5ycGMuRXh0ZW5zaW9uQWN0aW9u",
            "VHlwZVJlc3BvbnNlEjsKCUlzRW5hYmxlZBISLkV4dGVuc2lvbkFjdGlvbklk",
            "GhouZ29vZ2xlLnByb3RvYnVmLkJvb2xWYWx1ZRIzCgVDbGljaxISLkV4dGVu",
            "c2lvbkFjdGlvbklkGhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5ElUKGldoZW5F",
            "eHRlbnNpb25BY3Rpb25VcGRhdGVkEhYucnBjLkV2ZW50U3Vic2NyaXB0aW9u",
            "GhsucnBjLkV4dGVuc2lvbkFjdGlvblVwZGF0ZWQoATABQpEBCi1jb20udGVh",
            "bWRldi5qeGJyb3dzZXIuZXh0ZW5zaW9ucy5pbnRlcm5hbC5ycGNCFEV4dGVu",
            "c2lvbkFjdGlvblByb3RvqgIlRG90TmV0QnJvd3Nlci5FeHRlbnNpb25zLklu",
            "dGVybmFsLlJwY5IDCQgCwj4EEAMYAJLkGhRFeHRlbnNpb25BY3Rpb25Qcm90",
            "b2IIZWRpdGlvbnNw6Qd6Imdvb2dsZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMu",
            "cHJvdG96EXJwYy9vcHRpb25zLnByb3Rv"));
      // Parses the bytes and links them. The dependency array must cover every file the descriptor
      // imports, and the GeneratedClrTypeInfo tree must follow the message order in the bytes. The
      // first two nulls mean no file-level enums or extensions. Each entry pairs a CLR type with
      // its static Parser and property names. OpenExtensionActionPopup also names the oneof Stage
      // and nests Request and Response, and Response lists no properties.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] {
            global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor,
            global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor,
            global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor,
            global::DotNetBrowser.Ui.Internal.Rpc.BitmapReflection.Descriptor,
            global::DotNetBrowser.Extensions.Internal.ExtensionActionTypeReflection.Descriptor,
            global::DotNetBrowser.Event.Internal.Rpc.EventSubscriptionReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionActionUpdated), global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionActionUpdated.Parser, new[]{ "BrowserId", "ExtensionId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionActionTypeResponse), global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionActionTypeResponse.Parser, new[]{ "Type" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionActionPopup), global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionActionPopup.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] {
              new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionActionPopup.Types.Request), global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionActionPopup.Types.Request.Parser, new[]{ "PopupBrowserId", "ExtensionId" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionActionPopup.Types.Response), global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionActionPopup.Types.Response.Parser, null, null, null, null, null)})
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
