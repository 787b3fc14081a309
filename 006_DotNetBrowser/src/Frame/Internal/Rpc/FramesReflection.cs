#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Frame.Internal.Rpc {

  /// <summary>Holder for reflection information generated from frame/frames.proto</summary>
  internal static class FramesReflection {
    #region Descriptor
    /// <summary>File descriptor for frame/frames.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field set by the static constructor, which C# runs to completion before this
      // getter can execute. If that constructor throws, every access fails with a
      // TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and treated as read-only afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per type initialization, before the first access to Descriptor. Everything it
    /// builds is kept in the descriptor field.
    /// </summary>
    static FramesReflection() {
      // The serialized descriptor is stored as Base64 chunks that are joined and decoded here. Any
      // corruption in the text makes Convert.FromBase64String throw a FormatException, which
      // surfaces as a type-initialization failure.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJmcmFtZS9mcmFtZXMucHJvdG8SA3JwYxoVcnBjL2lkZW50aWZpZXJzLnBy",
            "b3RvItwBCgtDcmVhdGVGcmFtZRIaCgZ0YXJnZXQYASABKAsyCi5Ccm93c2Vy",
            "SWQSEwoJc3Vic2NyaWJlGAIgASgISAASKwoHcmVxdWVzdBgDIAEoCzIYLnJw",
            "Yy5DcmVhdGVGcmFtZS5SZXF1ZXN0SAASLQoIcmVzcG9uc2UYBCABKAsyGS5y",
            "cGMuQ3JlYXRlRnJhbWUuUmVzcG9uc2VIABorCgdSZXF1ZXN0EiAKBWV2ZW50",
            "GAEgASgLMhEucnBjLkZyYW1lQ3JlYXRlZBoKCghSZXNwb25zZUIHCgVzdGFn",
            "ZSLtAQoMRnJhbWVDcmVhdGVkEh4KCmJyb3dzZXJfaWQYASABKAsyCi5Ccm93",
            "c2VySWQSGgoIZnJhbWVfaWQYAiABKAsyCC5GcmFtZUlkEisKEXJlbmRlcl9w",
            "cm9jZXNzX2lkGAMgASgLMhAuUmVuZGVyUHJvY2Vzc0lkEhUKDWlzX21haW5f",
            "ZnJhbWUYBCABKAgSJwoPcGFnZV9jb250ZXh0X2lkGAUgASgLMg4uUGFnZUNv",
            "bnRleHRJZDo08uIaMGNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5icm93c2VyLmV2",
            "ZW50LkZyYW1lQ3JlYXRlZCLcAQoLRGVsZXRlRnJhbWUSGgoGdGFyZ2V0GAEg",
            "ASgLMgouQnJvd3NlcklkEhMKCXN1YnNjcmliZRgCIAEoCEgAEisKB3JlcXVl",
            "c3QYAyABKAsyGC5ycGMuRGVsZXRlRnJhbWUuUmVxdWVzdEgAEi0KCHJlc3Bv",
            "bnNlGAQgASgLMhkucnBjLkRlbGV0ZUZyYW1lLlJlc3BvbnNlSAAaKwoHUmVx",
            "dWVzdBIgCgVldmVudBgBIAEoCzIRLnJwYy5GcmFtZURlbGV0ZWQaCgoIUmVz",
            "cG9uc2VCBwoFc3RhZ2UirQEKDEZyYW1lRGVsZXRlZBIeCgpicm93c2VyX2lk",
            "GAEgASgLMgouQnJvd3NlcklkEhoKCGZyYW1lX2lkGAIgASgLMgguRnJhbWVJ",
            "ZBIrChFyZW5kZXJfcHJvY2Vzc19pZBgDIAEoCzIQLlJlbmRlclByb2Nlc3NJ",
            "ZDo08uIaMGNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5icm93c2VyLmV2ZW50LkZy",
            "YW1lRGVsZXRlZDJ6CgZGcmFtZXMSNwoNT25DcmVhdGVGcmFtZRIQLnJwYy5D",
            "cmVhdGVGcmFtZRoQLnJwYy5DcmVhdGVGcmFtZSgBMAESNwoNT25EZWxldGVG",
            "cmFtZRIQLnJwYy5EZWxldGVGcmFtZRoQLnJwYy5EZWxldGVGcmFtZSgBMAFC",
            "dQooY29tLnRlYW1kZXYuanhicm93c2VyLmZyYW1lLmludGVybmFsLnJwY0IL",
            "RnJhbWVzUHJvdG+qAiBEb3ROZXRCcm93c2VyLkZyYW1lLkludGVybmFsLlJw",
            "Y5IDCQgCwj4EEAMYAJLkGgtGcmFtZXNQcm90b2IIZWRpdGlvbnNw6Qd6Imdv",
            "b2dsZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96EXJwYy9vcHRpb25z",
            "LnByb3Rv"));
      // FromGeneratedCode parses the bytes and resolves imports against the dependency array.
      // Reading IdentifiersReflection.Descriptor here forces that class to initialize first. Each
      // GeneratedClrTypeInfo pairs a message with its CLR type, parser, property names and oneof
      // names, such as "Stage". The entries are matched to the descriptor's messages by position,
      // so their order and nesting must follow the descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.CreateFrame), global::DotNetBrowser.Frame.Internal.Rpc.CreateFrame.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.CreateFrame.Types.Request), global::DotNetBrowser.Frame.Internal.Rpc.CreateFrame.Types.Request.Parser, new[]{ "Event" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.CreateFrame.Types.Response), global::DotNetBrowser.Frame.Internal.Rpc.CreateFrame.Types.Response.Parser, null, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.FrameCreated), global::DotNetBrowser.Frame.Internal.Rpc.FrameCreated.Parser, new[]{ "BrowserId", "FrameId", "RenderProcessId", "IsMainFrame", "PageContextId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.DeleteFrame), global::DotNetBrowser.Frame.Internal.Rpc.DeleteFrame.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.DeleteFrame.Types.Request), global::DotNetBrowser.Frame.Internal.Rpc.DeleteFrame.Types.Request.Parser, new[]{ "Event" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.DeleteFrame.Types.Response), global::DotNetBrowser.Frame.Internal.Rpc.DeleteFrame.Types.Response.Parser, null, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.FrameDeleted), global::DotNetBrowser.Frame.Internal.Rpc.FrameDeleted.Parser, new[]{ "BrowserId", "FrameId", "RenderProcessId" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
