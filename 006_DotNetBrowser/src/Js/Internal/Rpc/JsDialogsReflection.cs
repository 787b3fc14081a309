#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Js.Internal.Rpc {

  /// <summary>Holder for reflection information generated from rpc/js_dialogs.proto</summary>
  internal static class JsDialogsReflection {
    #region Descriptor
    /// <summary>File descriptor for rpc/js_dialogs.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // C# runs the static constructor before the first access to any static member, so this
      // getter only returns the fully built descriptor. If construction threw, every access raises
      // a TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned in the static constructor and nowhere else in this class, so it holds a single
    /// shared instance for the process.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor at most once, under its own type-initialization lock, so
    /// concurrent first readers of Descriptor all wait and then see the same descriptor.
    /// </summary>
    static JsDialogsReflection() {
      // Joins the chunks into one base64 string and decodes it to the serialized descriptor bytes.
      // A malformed string would throw FormatException here, which surfaces as a
      // TypeInitializationException on first use of the class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNqcy9qc19kaWFsb2dzLnByb3RvEgNycGMaG2dvb2dsZS9wcm90b2J1Zi9l", 
            "bXB0eS5wcm90bxoVcnBjL2lkZW50aWZpZXJzLnByb3RvIrsCCglTaG93QWxl", 
            "cnQSGgoGdGFyZ2V0GAEgASgLMgouQnJvd3NlcklkEhMKCXN1YnNjcmliZRgC", 
            "IAEoCEgAEikKB3JlcXVlc3QYAyABKAsyFi5ycGMuU2hvd0FsZXJ0LlJlcXVl", 
            "c3RIABIrCghyZXNwb25zZRgEIAEoCzIXLnJwYy5TaG93QWxlcnQuUmVzcG9u", 
            "c2VIABqPAQoHUmVxdWVzdBINCgV0aXRsZRgBIAEoCRIPCgdtZXNzYWdlGAIg", 
            "ASgJEhYKDm9rX2FjdGlvbl90ZXh0GAMgASgJEgsKA3VybBgEIAEoCTo/8uIa", 
            "O2NvbS50ZWFtZGV2Lmp4YnJvd3Nlci5icm93c2VyLmNhbGxiYWNrLkFsZXJ0", 
            "Q2FsbGJhY2suUGFyYW1zGgoKCFJlc3BvbnNlQgcKBXN0YWdlIusCCgtTaG93", 
            "Q29uZmlybRIaCgZ0YXJnZXQYASABKAsyCi5Ccm93c2VySWQSEwoJc3Vic2Ny", 
            "aWJlGAIgASgISAASKwoHcmVxdWVzdBgDIAEoCzIYLnJwYy5TaG93Q29uZmly", 
            "bS5SZXF1ZXN0SAASLQoIcmVzcG9uc2UYBCABKAsyGS5ycGMuU2hvd0NvbmZp", 
            "cm0uUmVzcG9uc2VIABqtAQoHUmVxdWVzdBINCgV0aXRsZRgBIAEoCRIPCgdt", 
            "ZXNzYWdlGAIgASgJEhYKDm9rX2FjdGlvbl90ZXh0GAMgASgJEhoKEmNhbmNl", 
            "bF9hY3Rpb25fdGV4dBgEIAEoCRILCgN1cmwYBSABKAk6QfLiGj1jb20udGVh", 
            "bWRldi5qeGJyb3dzZXIuYnJvd3Nlci5jYWxsYmFjay5Db25maXJtQ2FsbGJh", 
            "Y2suUGFyYW1zGhYKCFJlc3BvbnNlEgoKAm9rGAIgASgIQgcKBXN0YWdlIrMD", 
            "CgpTaG93UHJvbXB0EhoKBnRhcmdldBgBIAEoCzIKLkJyb3dzZXJJZBITCglz", 
            "dWJzY3JpYmUYAiABKAhIABIqCgdyZXF1ZXN0GAMgASgLMhcucnBjLlNob3dQ", 
            "cm9tcHQuUmVxdWVzdEgAEiwKCHJlc3BvbnNlGAQgASgLMhgucnBjLlNob3dQ", 
            "cm9tcHQuUmVzcG9uc2VIABq6AQoHUmVxdWVzdBINCgV0aXRsZRgBIAEoCRIP", 
            "CgdtZXNzYWdlGAIgASgJEhYKDm9rX2FjdGlvbl90ZXh0GAMgASgJEhoKEmNh", 
            "bmNlbF9hY3Rpb25fdGV4dBgEIAEoCRIMCgR0ZXh0GAUgASgJEgsKA3VybBgG", 
            "IAEoCTpA8uIaPGNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5icm93c2VyLmNhbGxi", 
            "YWNrLlByb21wdENhbGxiYWNrLlBhcmFtcxpUCghSZXNwb25zZRIUCgplbnRl", 
            "cl90ZXh0GAIgASgJSAASKAoGY2FuY2VsGAMgASgLMhYuZ29vZ2xlLnByb3Rv", 
            "YnVmLkVtcHR5SABCCAoGYWN0aW9uQgcKBXN0YWdlIvsCCgxCZWZvcmVVbmxv", 
            "YWQSGgoGdGFyZ2V0GAEgASgLMgouQnJvd3NlcklkEhMKCXN1YnNjcmliZRgC", 
            "IAEoCEgAEiwKB3JlcXVlc3QYAyABKAsyGS5ycGMuQmVmb3JlVW5sb2FkLlJl", 
            "cXVlc3RIABIuCghyZXNwb25zZRgEIAEoCzIaLnJwYy5CZWZvcmVVbmxvYWQu", 
            "UmVzcG9uc2VIABq2AQoHUmVxdWVzdBINCgV0aXRsZRgBIAEoCRIPCgdtZXNz", 
            "YWdlGAIgASgJEhgKEHN0YXlfYWN0aW9uX3RleHQYAyABKAkSGQoRbGVhdmVf", 
            "YWN0aW9uX3RleHQYBCABKAkSDgoGcmVsb2FkGAUgASgIOkby4hpCY29tLnRl", 
            "YW1kZXYuanhicm93c2VyLmJyb3dzZXIuY2FsbGJhY2suQmVmb3JlVW5sb2Fk", 
            "Q2FsbGJhY2suUGFyYW1zGhoKCFJlc3BvbnNlEg4KBnVubG9hZBgCIAEoCEIH", 
            "CgVzdGFnZTLpAQoJSnNEaWFsb2dzEjEKC09uU2hvd0FsZXJ0Eg4ucnBjLlNo", 
            "b3dBbGVydBoOLnJwYy5TaG93QWxlcnQoATABEjcKDU9uU2hvd0NvbmZpcm0S", 
            "EC5ycGMuU2hvd0NvbmZpcm0aEC5ycGMuU2hvd0NvbmZpcm0oATABEjQKDE9u", 
            "U2hvd1Byb21wdBIPLnJwYy5TaG93UHJvbXB0Gg8ucnBjLlNob3dQcm9tcHQo", 
            "ATABEjoKDk9uQmVmb3JlVW5sb2FkEhEucnBjLkJlZm9yZVVubG9hZBoRLnJw", 
            "Yy5CZWZvcmVVbmxvYWQoATABQnUKJWNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5q", 
            "cy5pbnRlcm5hbC5ycGNCDkpzRGlhbG9nc1Byb3RvqgIdRG90TmV0QnJvd3Nl", 
            "ci5Kcy5JbnRlcm5hbC5ScGOSAwkIAsI+BBADGACS5BoOSnNEaWFsb2dzUHJv", 
            "dG9iCGVkaXRpb25zcOkHeiJnb29nbGUvcHJvdG9idWYvY3BwX2ZlYXR1cmVz", 
            "LnByb3RvehFycGMvb3B0aW9ucy5wcm90bw=="));
      // FromGeneratedCode parses the bytes and resolves imports against the two dependency
      // descriptors passed in, which must already be built; reading their Descriptor properties
      // triggers their own static constructors first. The three-argument GeneratedClrTypeInfo
      // holds file-level enums (null), extensions (null) and the message list. Each message entry
      // gives, in order: the CLR type, its parser, property names, oneof names, nested enums,
      // extensions and nested message entries. Property and oneof names are matched by position to
      // the descriptor's fields, and entries to its messages in order, so any reordering breaks
      // reflection over these messages. ShowAlert.Response lists no properties, so it carries no
      // fields. ShowPrompt.Response adds a second oneof, Action, alongside its EnterText and
      // Cancel properties.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.ShowAlert), global::DotNetBrowser.Js.Internal.Rpc.ShowAlert.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.ShowAlert.Types.Request), global::DotNetBrowser.Js.Internal.Rpc.ShowAlert.Types.Request.Parser, new[]{ "Title", "Message", "OkActionText", "Url" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.ShowAlert.Types.Response), global::DotNetBrowser.Js.Internal.Rpc.ShowAlert.Types.Response.Parser, null, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.ShowConfirm), global::DotNetBrowser.Js.Internal.Rpc.ShowConfirm.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.ShowConfirm.Types.Request), global::DotNetBrowser.Js.Internal.Rpc.ShowConfirm.Types.Request.Parser, new[]{ "Title", "Message", "OkActionText", "CancelActionText", "Url" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.ShowConfirm.Types.Response), global::DotNetBrowser.Js.Internal.Rpc.ShowConfirm.Types.Response.Parser, new[]{ "Ok" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.ShowPrompt), global::DotNetBrowser.Js.Internal.Rpc.ShowPrompt.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.ShowPrompt.Types.Request), global::DotNetBrowser.Js.Internal.Rpc.ShowPrompt.Types.Request.Parser, new[]{ "Title", "Message", "OkActionText", "CancelActionText", "Text", "Url" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.ShowPrompt.Types.Response), global::DotNetBrowser.Js.Internal.Rpc.ShowPrompt.Types.Response.Parser, new[]{ "EnterText", "Cancel" }, new[]{ "Action" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.BeforeUnload), global::DotNetBrowser.Js.Internal.Rpc.BeforeUnload.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.BeforeUnload.Types.Request), global::DotNetBrowser.Js.Internal.Rpc.BeforeUnload.Types.Request.Parser, new[]{ "Title", "Message", "StayActionText", "LeaveActionText", "Reload" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.BeforeUnload.Types.Response), global::DotNetBrowser.Js.Internal.Rpc.BeforeUnload.Types.Response.Parser, new[]{ "Unload" }, null, null, null, null)})
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
