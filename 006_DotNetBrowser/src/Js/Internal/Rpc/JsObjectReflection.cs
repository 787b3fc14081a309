/*
 * Builds the protobuf file descriptor for the JS object RPC messages and exposes it so the
 * Google.Protobuf runtime can reflect over those generated types. The static constructor decodes
 * an embedded Base64 descriptor, links it against four dependency descriptors, and registers six
 * generated CLR message types with their property names and oneof groups. Descriptor is the only
 * public member. The CLR runs the static constructor once before the first access, so callers
 * never see a half-built descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Js.Internal.Rpc {

  /// <summary>Holder for reflection information generated from rpc/js/js_object.proto</summary>
  internal static class JsObjectReflection {

    #region Descriptor
    /// <summary>
    /// Returns the cached descriptor built by the static constructor. If that constructor threw,
    /// every access here surfaces a TypeInitializationException instead of a null value.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only inside the static constructor and read only through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per application domain before any static member is used. The dependency
    /// descriptors passed below are touched in turn, which forces their own static initialisers to
    /// run first.
    /// </summary>
    static JsObjectReflection() {
      // The chunks are joined with string.Concat before decoding, so the split points carry no
      // meaning. Convert.FromBase64String throws a FormatException if the joined text is not valid
      // Base64.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJqcy9qc19vYmplY3QucHJvdG8SA3JwYxobZ29vZ2xlL3Byb3RvYnVmL2Vt",
            "cHR5LnByb3RvGh5nb29nbGUvcHJvdG9idWYvd3JhcHBlcnMucHJvdG8aFXJw",
            "Yy9qcy9qc192YWx1ZS5wcm90bxoVcnBjL2lkZW50aWZpZXJzLnByb3RvIjwK",
            "EFByb3BlcnR5TmFtZUxpc3QSKAoNcHJvcGVydHlfbmFtZRgBIAMoCzIRLnJw",
            "Yy5Qcm9wZXJ0eU5hbWUiVAoMUHJvcGVydHlOYW1lEhUKC3N0cmluZ19uYW1l",
            "GAEgASgJSAASJAoLc3ltYm9sX25hbWUYAiABKAsyDS5ycGMuSnNTeW1ib2xI",
            "AEIHCgV2YWx1ZSJ7Cg1Kc1Byb3BlcnR5S2V5Eh4KCW9iamVjdF9pZBgBIAEo",
            "CzILLkpzT2JqZWN0SWQSDgoEbmFtZRgCIAEoCUgAEg8KBWluZGV4GAMgASgN",
            "SAASIAoJc3ltYm9sX2lkGAQgASgLMgsuSnNTeW1ib2xJZEgAQgcKBXZhbHVl",
            "ImoKCkpzUHJvcGVydHkSHgoJb2JqZWN0X2lkGAEgASgLMgsuSnNPYmplY3RJ",
            "ZBIfCgNrZXkYAiABKAsyEi5ycGMuSnNQcm9wZXJ0eUtleRIbCgV2YWx1ZRgD",
            "IAEoCzIMLnJwYy5Kc1ZhbHVlImQKEUNhbGxNZXRob2RSZXF1ZXN0Eh4KCW9i",
            "amVjdF9pZBgBIAEoCzILLkpzT2JqZWN0SWQSEwoLbWV0aG9kX25hbWUYAiAB",
            "KAkSGgoEYXJncxgDIAMoCzIMLnJwYy5Kc1ZhbHVlIloKC1JldHVyblZhbHVl",
            "EiAKCGpzX3ZhbHVlGAEgASgLMgwucnBjLkpzVmFsdWVIABIgCghqc19lcnJv",
            "chgCIAEoCzIMLnJwYy5Kc0Vycm9ySABCBwoFdmFsdWUyjgQKCEpzT2JqZWN0",
            "EjYKEEdldFByb3BlcnR5TmFtZXMSCy5Kc09iamVjdElkGhUucnBjLlByb3Bl",
            "cnR5TmFtZUxpc3QSOQoTR2V0T3duUHJvcGVydHlOYW1lcxILLkpzT2JqZWN0",
            "SWQaFS5ycGMuUHJvcGVydHlOYW1lTGlzdBI7ChVHZXRPd25Qcm9wZXJ0eVN5",
            "bWJvbHMSCy5Kc09iamVjdElkGhUucnBjLlByb3BlcnR5TmFtZUxpc3QSPQoL",
            "SGFzUHJvcGVydHkSEi5ycGMuSnNQcm9wZXJ0eUtleRoaLmdvb2dsZS5wcm90",
            "b2J1Zi5Cb29sVmFsdWUSLwoLR2V0UHJvcGVydHkSEi5ycGMuSnNQcm9wZXJ0",
            "eUtleRoMLnJwYy5Kc1ZhbHVlEkAKDlJlbW92ZVByb3BlcnR5EhIucnBjLkpz",
            "UHJvcGVydHlLZXkaGi5nb29nbGUucHJvdG9idWYuQm9vbFZhbHVlEjoKC1Nl",
            "dFByb3BlcnR5Eg8ucnBjLkpzUHJvcGVydHkaGi5nb29nbGUucHJvdG9idWYu",
            "Qm9vbFZhbHVlEjYKCkNhbGxNZXRob2QSFi5ycGMuQ2FsbE1ldGhvZFJlcXVl",
            "c3QaEC5ycGMuUmV0dXJuVmFsdWUSLAoFQ2xvc2USCy5Kc09iamVjdElkGhYu",
            "Z29vZ2xlLnByb3RvYnVmLkVtcHR5QnMKJWNvbS50ZWFtZGV2Lmp4YnJvd3Nl",
            "ci5qcy5pbnRlcm5hbC5ycGNCDUpzT2JqZWN0UHJvdG+qAh1Eb3ROZXRCcm93",
            "c2VyLkpzLkludGVybmFsLlJwY5IDCQgCwj4EEAMYAJLkGg1Kc09iamVjdFBy",
            "b3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3RvYnVmL2NwcF9mZWF0dXJl",
            "cy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
      // FromGeneratedCode parses the bytes and resolves their imports against the dependency
      // array. The two leading nulls mean no file-level enums or extensions are registered. Each
      // GeneratedClrTypeInfo pairs a message with its CLR type, parser, field property names and
      // oneof names, in the order the messages appear in the descriptor. For example, PropertyName
      // lists StringName and SymbolName under the oneof Value, so setting one clears the other.
      // JsPropertyKey and ReturnValue use a Value oneof the same way.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::DotNetBrowser.Js.Internal.Rpc.JsValueReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.PropertyNameList), global::DotNetBrowser.Js.Internal.Rpc.PropertyNameList.Parser, new[]{ "PropertyName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.PropertyName), global::DotNetBrowser.Js.Internal.Rpc.PropertyName.Parser, new[]{ "StringName", "SymbolName" }, new[]{ "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.JsPropertyKey), global::DotNetBrowser.Js.Internal.Rpc.JsPropertyKey.Parser, new[]{ "ObjectId", "Name", "Index", "SymbolId" }, new[]{ "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.JsProperty), global::DotNetBrowser.Js.Internal.Rpc.JsProperty.Parser, new[]{ "ObjectId", "Key", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.CallMethodRequest), global::DotNetBrowser.Js.Internal.Rpc.CallMethodRequest.Parser, new[]{ "ObjectId", "MethodName", "Args" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.ReturnValue), global::DotNetBrowser.Js.Internal.Rpc.ReturnValue.Parser, new[]{ "JsValue", "JsError" }, new[]{ "Value" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
