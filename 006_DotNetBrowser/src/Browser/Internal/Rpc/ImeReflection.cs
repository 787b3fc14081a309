/*
 * Builds the protobuf file descriptor for the IME RPC messages once, when the class is first used,
 * and exposes it through a read-only property. The static constructor decodes an embedded base64
 * blob into serialized descriptor bytes. It then passes those bytes to FromGeneratedCode, together
 * with the descriptors of the five files this one depends on and a table linking each message to
 * its CLR type, parser and property names.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Browser.Internal.Rpc {

  /// <summary>Holder for reflection information</summary>
  internal static class ImeReflection {
    #region Descriptor
    /// <summary>File descriptor</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor always runs before this getter, so callers get the built descriptor
      // rather than null. If construction throws, such as on a malformed blob, every access fails
      // with a TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Set only by the static constructor; nothing shown writes it afterward.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this once per application domain, before the first use of any static member,
    /// and blocks other threads until it has finished.
    /// </summary>
    static ImeReflection() {
      // The pieces are joined into one base64 string before decoding, so a piece can be split
      // anywhere without changing the result. FromBase64String throws a FormatException if the
      // joined text is not valid base64.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFicm93c2VyL2ltZS5wcm90bxIDcnBjGhtnb29nbGUvcHJvdG9idWYvZW1w",
            "dHkucHJvdG8aFXJwYy91aS9nZW9tZXRyeS5wcm90bxoccnBjL2V2ZW50X3N1",
            "YnNjcmlwdGlvbi5wcm90bxoVcnBjL2lkZW50aWZpZXJzLnByb3RvGhJycGMv",
            "dWkvY29sb3IucHJvdG8iRAoUSW1lQ29tbWl0VGV4dFJlcXVlc3QSHgoKYnJv",
            "d3Nlcl9pZBgBIAEoCzIKLkJyb3dzZXJJZBIMCgR0ZXh0GAIgASgJIoQBCgtJ",
            "bWVUZXh0U3BhbhINCgVzdGFydBgBIAEoBRILCgNlbmQYAiABKAUSJAoQZm9y",
            "ZWdyb3VuZF9jb2xvchgDIAEoCzIKLnJwYy5Db2xvchIkChBiYWNrZ3JvdW5k",
            "X2NvbG9yGAQgASgLMgoucnBjLkNvbG9yEg0KBXRoaWNrGAUgASgIIooBChhJ",
            "bWVTZXRDb21wb3NpdGlvblJlcXVlc3QSHgoKYnJvd3Nlcl9pZBgBIAEoCzIK",
            "LkJyb3dzZXJJZBIMCgR0ZXh0GAIgASgJEiQKCnRleHRfc3BhbnMYAyADKAsy",
            "EC5ycGMuSW1lVGV4dFNwYW4SDQoFc3RhcnQYBCABKAUSCwoDZW5kGAUgASgF",
            "IpgBChNJbWVDYXJldFJlY3RDaGFuZ2VkEh4KCmJyb3dzZXJfaWQYASABKAsy",
            "Ci5Ccm93c2VySWQSGwoIbmV3X3JlY3QYAiABKAsyCS5ycGMuUmVjdDpE8uIa",
            "QGNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5icm93c2VyLmV2ZW50LmludGVybmFs",
            "LkltZUNhcmV0UmVjdENoYW5nZWQigwEKF0ltZUNvbXBvc2l0aW9uQ2FuY2Vs",
            "bGVkEh4KCmJyb3dzZXJfaWQYASABKAsyCi5Ccm93c2VySWQ6SPLiGkRjb20u",
            "dGVhbWRldi5qeGJyb3dzZXIuYnJvd3Nlci5ldmVudC5pbnRlcm5hbC5JbWVD",
            "b21wb3NpdGlvbkNhbmNlbGxlZDLyAgoDSW1lEj8KCkNvbW1pdFRleHQSGS5y",
            "cGMuSW1lQ29tbWl0VGV4dFJlcXVlc3QaFi5nb29nbGUucHJvdG9idWYuRW1w",
            "dHkSRwoOU2V0Q29tcG9zaXRpb24SHS5ycGMuSW1lU2V0Q29tcG9zaXRpb25S",
            "ZXF1ZXN0GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5EjcKEUNhbmNlbENvbXBv",
            "c2l0aW9uEgouQnJvd3NlcklkGhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5Ek8K",
            "F1doZW5JbWVDYXJldFJlY3RDaGFuZ2VkEhYucnBjLkV2ZW50U3Vic2NyaXB0",
            "aW9uGhgucnBjLkltZUNhcmV0UmVjdENoYW5nZWQoATABElcKG1doZW5JbWVD",
            "b21wb3NpdGlvbkNhbmNlbGxlZBIWLnJwYy5FdmVudFN1YnNjcmlwdGlvbhoc",
            "LnJwYy5JbWVDb21wb3NpdGlvbkNhbmNlbGxlZCgBMAFCcwoqY29tLnRlYW1k",
            "ZXYuanhicm93c2VyLmJyb3dzZXIuaW50ZXJuYWwucnBjQghJbWVQcm90b6oC",
            "IkRvdE5ldEJyb3dzZXIuQnJvd3Nlci5JbnRlcm5hbC5ScGOSAwkIAsI+BBAD",
            "GACS5BoISW1lUHJvdG9iCGVkaXRpb25zcOkHeiJnb29nbGUvcHJvdG9idWYv",
            "Y3BwX2ZlYXR1cmVzLnByb3RvehFycGMvb3B0aW9ucy5wcm90bw=="));
      // Reading each dependency's Descriptor property runs that file's own static constructor
      // first, so every imported type is resolved by the time this file is built. The outer type
      // info has null enums and null extensions, which means the file declares neither at top
      // level. Its five nested entries map the messages by position, so their order must match the
      // order of the messages in the decoded bytes. Each property-name array lists the fields in
      // declaration order. The four trailing nulls mean a message has no oneofs, nested enums,
      // extensions or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::DotNetBrowser.Ui.Internal.Rpc.GeometryReflection.Descriptor, global::DotNetBrowser.Event.Internal.Rpc.EventSubscriptionReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Ui.Internal.Rpc.ColorReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.ImeCommitTextRequest), global::DotNetBrowser.Browser.Internal.Rpc.ImeCommitTextRequest.Parser, new[]{ "BrowserId", "Text" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.ImeTextSpan), global::DotNetBrowser.Browser.Internal.Rpc.ImeTextSpan.Parser, new[]{ "Start", "End", "ForegroundColor", "BackgroundColor", "Thick" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.ImeSetCompositionRequest), global::DotNetBrowser.Browser.Internal.Rpc.ImeSetCompositionRequest.Parser, new[]{ "BrowserId", "Text", "TextSpans", "Start", "End" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.ImeCaretRectChanged), global::DotNetBrowser.Browser.Internal.Rpc.ImeCaretRectChanged.Parser, new[]{ "BrowserId", "NewRect" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.ImeCompositionCancelled), global::DotNetBrowser.Browser.Internal.Rpc.ImeCompositionCancelled.Parser, new[]{ "BrowserId" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
