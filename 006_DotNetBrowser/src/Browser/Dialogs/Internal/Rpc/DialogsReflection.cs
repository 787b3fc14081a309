#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Browser.Dialogs.Internal.Rpc {

  /// <summary>Holder for reflection information generated from dialog/dialogs.proto</summary>
  internal static class DialogsReflection {

    #region Descriptor
    /// <summary>
    /// Holds the single descriptor instance for the whole process, and only the static constructor
    /// assigns it. The runtime runs that constructor once, before any member is first used, so
    /// reads through Descriptor never see it unset. If building the descriptor throws, the type
    /// fails to initialize and every later access throws TypeInitializationException instead of
    /// returning null.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    /// <summary>
    /// This is the entry point to the descriptor. The first read runs the static constructor, and
    /// every read after that returns the same object. Code that imports this file's messages can
    /// depend on it in the same way this class depends on the four descriptors passed in during
    /// construction.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // A plain field read with no lazy check or lock is enough here, because the runtime has
      // already finished the static constructor before any getter can run.
      get { return descriptor; }
    }
    /// <summary>
    /// The order of steps matters: the bytes must be decoded before the descriptor can be built.
    /// Reading each dependency's Descriptor inside the call also runs that class's own static
    /// initialization first, so imported types already exist when this file's fields that refer to
    /// them are resolved.
    /// </summary>
    static DialogsReflection() {
      // The serialized descriptor is stored as Base64 split into string chunks, and the chunks
      // only make sense when joined back into one string, since padding may appear only at the
      // very end. Malformed text makes FromBase64String throw FormatException, and that surfaces
      // as a type-initialization failure of this class. Editing a chunk by hand would corrupt the
      // descriptor, so the whole string must be replaced as a unit.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
                       "ChRkaWFsb2cvZGlhbG9ncy5wcm90bxIDcnBjGhtnb29nbGUvcHJvdG9idWYv",
                       "ZW1wdHkucHJvdG8aFXJwYy9pZGVudGlmaWVycy5wcm90bxoYcnBjL2lvL2Zp",
                       "bGVfc3lzdGVtLnByb3RvGhJycGMvdWkvY29sb3IucHJvdG8i/gIKEEJlZm9y",
                       "ZUZvcm1SZXBvc3QSGgoGdGFyZ2V0GAEgASgLMgouQnJvd3NlcklkEhMKCXN1",
                       "YnNjcmliZRgCIAEoCEgAEjAKB3JlcXVlc3QYAyABKAsyHS5ycGMuQmVmb3Jl",
                       "Rm9ybVJlcG9zdC5SZXF1ZXN0SAASMgoIcmVzcG9uc2UYBCABKAsyHi5ycGMu",
                       "QmVmb3JlRm9ybVJlcG9zdC5SZXNwb25zZUgAGq0BCgdSZXF1ZXN0Eg0KBXRp",
                       "dGxlGAEgASgJEg8KB21lc3NhZ2UYAiABKAkSGgoScmVwb3N0X2FjdGlvbl90",
                       "ZXh0GAMgASgJEhoKEmNhbmNlbF9hY3Rpb25fdGV4dBgEIAEoCTpK8uIaRmNv",
                       "bS50ZWFtZGV2Lmp4YnJvd3Nlci5icm93c2VyLmNhbGxiYWNrLkJlZm9yZUZv",
                       "cm1SZXBvc3RDYWxsYmFjay5QYXJhbXMaGgoIUmVzcG9uc2USDgoGcmVwb3N0",
                       "GAEgASgIQgcKBXN0YWdlIsoDCghPcGVuRmlsZRIaCgZ0YXJnZXQYASABKAsy",
                       "Ci5Ccm93c2VySWQSEwoJc3Vic2NyaWJlGAIgASgISAASKAoHcmVxdWVzdBgD",
                       "IAEoCzIVLnJwYy5PcGVuRmlsZS5SZXF1ZXN0SAASKgoIcmVzcG9uc2UYBCAB",
                       "KAsyFi5ycGMuT3BlbkZpbGUuUmVzcG9uc2VIABrJAQoHUmVxdWVzdBIsChNz",
                       "dWdnZXN0ZWRfZGlyZWN0b3J5GAEgASgLMg8ucnBjLkZvbGRlclBhdGgSHAoU",
                       "YWNjZXB0YWJsZV9leHRlbnNpb24YAiADKAkSGgoSZmlsdGVyX2Rlc2NyaXB0",
                       "aW9uGAMgASgJEhIKCmFjY2VwdF9hbGwYBCABKAg6QvLiGj5jb20udGVhbWRl",
                       "di5qeGJyb3dzZXIuYnJvd3Nlci5jYWxsYmFjay5PcGVuRmlsZUNhbGxiYWNr",
                       "LlBhcmFtcxpiCghSZXNwb25zZRIiCglvcGVuX2ZpbGUYASABKAsyDS5ycGMu",
                       "RmlsZVBhdGhIABIoCgZjYW5jZWwYAiABKAsyFi5nb29nbGUucHJvdG9idWYu",
                       "RW1wdHlIAEIICgZhY3Rpb25CBwoFc3RhZ2UikQMKCU9wZW5GaWxlcxIaCgZ0",
                       "YXJnZXQYASABKAsyCi5Ccm93c2VySWQSEwoJc3Vic2NyaWJlGAIgASgISAAS",
                       "KQoHcmVxdWVzdBgDIAEoCzIWLnJwYy5PcGVuRmlsZXMuUmVxdWVzdEgAEisK",
                       "CHJlc3BvbnNlGAQgASgLMhcucnBjLk9wZW5GaWxlcy5SZXNwb25zZUgAGogB",
                       "CgdSZXF1ZXN0EhwKFGFjY2VwdGFibGVfZXh0ZW5zaW9uGAEgAygJEhoKEmZp",
                       "bHRlcl9kZXNjcmlwdGlvbhgCIAEoCTpD8uIaP2NvbS50ZWFtZGV2Lmp4YnJv",
                       "d3Nlci5icm93c2VyLmNhbGxiYWNrLk9wZW5GaWxlc0NhbGxiYWNrLlBhcmFt",
                       "cxpnCghSZXNwb25zZRInCgpvcGVuX2ZpbGVzGAEgASgLMhEucnBjLkZpbGVQ",
                       "YXRoTGlzdEgAEigKBmNhbmNlbBgCIAEoCzIWLmdvb2dsZS5wcm90b2J1Zi5F",
                       "bXB0eUgAQggKBmFjdGlvbkIHCgVzdGFnZSKHAwoKT3BlbkZvbGRlchIaCgZ0",
                       "YXJnZXQYASABKAsyCi5Ccm93c2VySWQSEwoJc3Vic2NyaWJlGAIgASgISAAS",
                       "KgoHcmVxdWVzdBgDIAEoCzIXLnJwYy5PcGVuRm9sZGVyLlJlcXVlc3RIABIs",
                       "CghyZXNwb25zZRgEIAEoCzIYLnJwYy5PcGVuRm9sZGVyLlJlc3BvbnNlSAAa",
                       "fQoHUmVxdWVzdBIsChNzdWdnZXN0ZWRfZGlyZWN0b3J5GAEgASgLMg8ucnBj",
                       "LkZvbGRlclBhdGg6RPLiGkBjb20udGVhbWRldi5qeGJyb3dzZXIuYnJvd3Nl",
                       "ci5jYWxsYmFjay5PcGVuRm9sZGVyQ2FsbGJhY2suUGFyYW1zGmYKCFJlc3Bv",
                       "bnNlEiYKC29wZW5fZm9sZGVyGAEgASgLMg8ucnBjLkZvbGRlclBhdGhIABIo",
                       "CgZjYW5jZWwYAiABKAsyFi5nb29nbGUucHJvdG9idWYuRW1wdHlIAEIICgZh",
                       "Y3Rpb25CBwoFc3RhZ2UirAMKCVNhdmVBc1BkZhIaCgZ0YXJnZXQYASABKAsy",
                       "Ci5Ccm93c2VySWQSEwoJc3Vic2NyaWJlGAIgASgISAASKQoHcmVxdWVzdBgD",
                       "IAEoCzIWLnJwYy5TYXZlQXNQZGYuUmVxdWVzdEgAEisKCHJlc3BvbnNlGAQg",
                       "ASgLMhcucnBjLlNhdmVBc1BkZi5SZXNwb25zZUgAGqgBCgdSZXF1ZXN0EioK",
                       "E3N1Z2dlc3RlZF9maWxlX25hbWUYASABKAsyDS5ycGMuRmlsZU5hbWUSLAoT",
                       "c3VnZ2VzdGVkX2RpcmVjdG9yeRgCIAEoCzIPLnJwYy5Gb2xkZXJQYXRoOkPy",
                       "4ho/Y29tLnRlYW1kZXYuanhicm93c2VyLmJyb3dzZXIuY2FsbGJhY2suU2F2",
                       "ZUFzUGRmQ2FsbGJhY2suUGFyYW1zGmIKCFJlc3BvbnNlEiIKCXNhdmVfZmls",
                       "ZRgBIAEoCzINLnJwYy5GaWxlUGF0aEgAEigKBmNhbmNlbBgCIAEoCzIWLmdv",
                       "b2dsZS5wcm90b2J1Zi5FbXB0eUgAQggKBmFjdGlvbkIHCgVzdGFnZSL2AwoI",
                       "U2F2ZUZpbGUSGgoGdGFyZ2V0GAEgASgLMgouQnJvd3NlcklkEhMKCXN1YnNj",
                       "cmliZRgCIAEoCEgAEigKB3JlcXVlc3QYAyABKAsyFS5ycGMuU2F2ZUZpbGUu",
                       "UmVxdWVzdEgAEioKCHJlc3BvbnNlGAQgASgLMhYucnBjLlNhdmVGaWxlLlJl",
                       "c3BvbnNlSAAa9QEKB1JlcXVlc3QSKgoTc3VnZ2VzdGVkX2ZpbGVfbmFtZRgB",
                       "IAEoCzINLnJwYy5GaWxlTmFtZRIsChNzdWdnZXN0ZWRfZGlyZWN0b3J5GAIg",
                       "ASgLMg8ucnBjLkZvbGRlclBhdGgSHAoUYWNjZXB0YWJsZV9leHRlbnNpb24Y",
                       "AyADKAkSGgoSZmlsdGVyX2Rlc2NyaXB0aW9uGAQgASgJEhIKCmFjY2VwdF9h",
                       "bGwYBSABKAg6QvLiGj5jb20udGVhbWRldi5qeGJyb3dzZXIuYnJvd3Nlci5j",
                       "YWxsYmFjay5TYXZlRmlsZUNhbGxiYWNrLlBhcmFtcxpiCghSZXNwb25zZRIi",
                       "CglzYXZlX2ZpbGUYASABKAsyDS5ycGMuRmlsZVBhdGhIABIoCgZjYW5jZWwY",
                       "AiABKAsyFi5nb29nbGUucHJvdG9idWYuRW1wdHlIAEIICgZhY3Rpb25CBwoF",
                       "c3RhZ2UirAMKC1NlbGVjdENvbG9yEhoKBnRhcmdldBgBIAEoCzIKLkJyb3dz",
                       "ZXJJZBITCglzdWJzY3JpYmUYAiABKAhIABIrCgdyZXF1ZXN0GAMgASgLMhgu",
                       "cnBjLlNlbGVjdENvbG9yLlJlcXVlc3RIABItCghyZXNwb25zZRgEIAEoCzIZ",
                       "LnJwYy5TZWxlY3RDb2xvci5SZXNwb25zZUgAGnMKB1JlcXVlc3QSIQoNZGVm",
                       "YXVsdF9jb2xvchgBIAEoCzIKLnJwYy5Db2xvcjpF8uIaQWNvbS50ZWFtZGV2",
                       "Lmp4YnJvd3Nlci5icm93c2VyLmNhbGxiYWNrLlNlbGVjdENvbG9yQ2FsbGJh",
                       "Y2suUGFyYW1zGpEBCghSZXNwb25zZRIiCgxzZWxlY3RfY29sb3IYASABKAsy",
                       "Ci5ycGMuQ29sb3JIABItCgtzaG93X2RpYWxvZxgCIAEoCzIWLmdvb2dsZS5w",
                       "cm90b2J1Zi5FbXB0eUgAEigKBmNhbmNlbBgDIAEoCzIWLmdvb2dsZS5wcm90",
                       "b2J1Zi5FbXB0eUgAQggKBmFjdGlvbkIHCgVzdGFnZSKDAwoPT3BlbkV4dGVy",
                       "bmFsQXBwEhoKBnRhcmdldBgBIAEoCzIKLkJyb3dzZXJJZBITCglzdWJzY3Jp",
                       "YmUYAiABKAhIABIvCgdyZXF1ZXN0GAMgASgLMhwucnBjLk9wZW5FeHRlcm5h",
                       "bEFwcC5SZXF1ZXN0SAASMQoIcmVzcG9uc2UYBCABKAsyHS5ycGMuT3BlbkV4",
                       "dGVybmFsQXBwLlJlc3BvbnNlSAAatwEKB1JlcXVlc3QSDQoFdGl0bGUYASAB",
                       "KAkSDwoHbWVzc2FnZRgCIAEoCRIYChBvcGVuX2FjdGlvbl90ZXh0GAMgASgJ",
                       "EhoKEmNhbmNlbF9hY3Rpb25fdGV4dBgEIAEoCRILCgN1cmwYBSABKAk6SfLi",
                       "GkVjb20udGVhbWRldi5qeGJyb3dzZXIuYnJvd3Nlci5jYWxsYmFjay5PcGVu",
                       "RXh0ZXJuYWxBcHBDYWxsYmFjay5QYXJhbXMaGAoIUmVzcG9uc2USDAoEb3Bl",
                       "bhgBIAEoCEIHCgVzdGFnZTLLAwoHRGlhbG9ncxJGChJPbkJlZm9yZUZvcm1S",
                       "ZXBvc3QSFS5ycGMuQmVmb3JlRm9ybVJlcG9zdBoVLnJwYy5CZWZvcmVGb3Jt",
                       "UmVwb3N0KAEwARIuCgpPbk9wZW5GaWxlEg0ucnBjLk9wZW5GaWxlGg0ucnBj",
                       "Lk9wZW5GaWxlKAEwARIxCgtPbk9wZW5GaWxlcxIOLnJwYy5PcGVuRmlsZXMa",
                       "Di5ycGMuT3BlbkZpbGVzKAEwARI0CgxPbk9wZW5Gb2xkZXISDy5ycGMuT3Bl",
                       "bkZvbGRlchoPLnJwYy5PcGVuRm9sZGVyKAEwARIxCgtPblNhdmVBc1BkZhIO",
                       "LnJwYy5TYXZlQXNQZGYaDi5ycGMuU2F2ZUFzUGRmKAEwARIuCgpPblNhdmVG",
                       "aWxlEg0ucnBjLlNhdmVGaWxlGg0ucnBjLlNhdmVGaWxlKAEwARI3Cg1PblNl",
                       "bGVjdENvbG9yEhAucnBjLlNlbGVjdENvbG9yGhAucnBjLlNlbGVjdENvbG9y",
                       "KAEwARJDChFPbk9wZW5FeHRlcm5hbEFwcBIULnJwYy5PcGVuRXh0ZXJuYWxB",
                       "cHAaFC5ycGMuT3BlbkV4dGVybmFsQXBwKAEwAUJ7CiJjb20udGVhbWRldi5q",
                       "eGJyb3dzZXIuaW50ZXJuYWwucnBjQgxEaWFsb2dzUHJvdG+qAipEb3ROZXRC",
                       "cm93c2VyLkJyb3dzZXIuRGlhbG9ncy5JbnRlcm5hbC5ScGOSAwkIAsI+BBAD",
                       "GACS5BoMRGlhbG9nc1Byb3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3Rv",
                       "YnVmL2NwcF9mZWF0dXJlcy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
      // FromGeneratedCode parses the bytes and resolves their imports against the dependency
      // array, which the library checks against the imports named in the data, so adding, removing
      // or reordering entries breaks initialization. Each type-info entry pairs a message type
      // with its parser, its property names in field order and its oneof names; the nulls mean no
      // enums or extensions. For example, the SelectColor response lists SelectColor, ShowDialog
      // and Cancel under the oneof "Action", while the OpenExternalApp response lists only Open
      // and passes null for oneofs.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Io.Internal.Rpc.FileSystemReflection.Descriptor, global::DotNetBrowser.Ui.Internal.Rpc.ColorReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.BeforeFormRepost), global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.BeforeFormRepost.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.BeforeFormRepost.Types.Request), global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.BeforeFormRepost.Types.Request.Parser, new[]{ "Title", "Message", "RepostActionText", "CancelActionText" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.BeforeFormRepost.Types.Response), global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.BeforeFormRepost.Types.Response.Parser, new[]{ "Repost" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFile), global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFile.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFile.Types.Request), global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFile.Types.Request.Parser, new[]{ "SuggestedDirectory", "AcceptableExtension", "FilterDescription", "AcceptAll" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFile.Types.Response), global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFile.Types.Response.Parser, new[]{ "OpenFile", "Cancel" }, new[]{ "Action" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFiles), global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFiles.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFiles.Types.Request), global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFiles.Types.Request.Parser, new[]{ "AcceptableExtension", "FilterDescription" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFiles.Types.Response), global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFiles.Types.Response.Parser, new[]{ "OpenFiles", "Cancel" }, new[]{ "Action" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFolder), global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFolder.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFolder.Types.Request), global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFolder.Types.Request.Parser, new[]{ "SuggestedDirectory" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFolder.Types.Response), global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFolder.Types.Response.Parser, new[]{ "OpenFolder", "Cancel" }, new[]{ "Action" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveAsPdf), global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveAsPdf.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveAsPdf.Types.Request), global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveAsPdf.Types.Request.Parser, new[]{ "SuggestedFileName", "SuggestedDirectory" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveAsPdf.Types.Response), global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveAsPdf.Types.Response.Parser, new[]{ "SaveFile", "Cancel" }, new[]{ "Action" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile), global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Request), global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Request.Parser, new[]{ "SuggestedFileName", "SuggestedDirectory", "AcceptableExtension", "FilterDescription", "AcceptAll" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Response), global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Response.Parser, new[]{ "SaveFile", "Cancel" }, new[]{ "Action" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SelectColor), global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SelectColor.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SelectColor.Types.Request), global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SelectColor.Types.Request.Parser, new[]{ "DefaultColor" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SelectColor.Types.Response), global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SelectColor.Types.Response.Parser, new[]{ "SelectColor", "ShowDialog", "Cancel" }, new[]{ "Action" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenExternalApp), global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenExternalApp.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenExternalApp.Types.Request), global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenExternalApp.Types.Request.Parser, new[]{ "Title", "Message", "OpenActionText", "CancelActionText", "Url" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenExternalApp.Types.Response), global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenExternalApp.Types.Response.Parser, new[]{ "Open" }, null, null, null, null)})
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
