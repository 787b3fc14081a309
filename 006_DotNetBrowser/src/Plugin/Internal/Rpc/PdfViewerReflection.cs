/*
 * Builds the protobuf file descriptor for the PDF viewer messages once and exposes it through a
 * static property. The static constructor decodes an embedded Base64 descriptor, links it to the
 * descriptors it imports, and binds each message to its generated CLR type, parser and property
 * names. The first read of Descriptor triggers that constructor, which in turn loads the imported
 * descriptors first.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Plugin.Internal.Rpc {

  /// <summary>Holder for reflection information generated from plugin/pdf_viewer.proto</summary>
  internal static partial class PdfViewerReflection {

    #region Descriptor
    /// <summary>File descriptor for plugin/pdf_viewer.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before this first access, so the getter returns a
      // filled-in descriptor; if that constructor threw, each access raises
      // TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor and not changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per type load, so the decoding and linking below happen a single time no matter
    /// how many callers read Descriptor.
    /// </summary>
    static PdfViewerReflection() {
      // The pieces are joined into one Base64 string before decoding; a malformed string makes
      // FromBase64String throw FormatException, which surfaces as a TypeInitializationException on
      // any use of this class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdwbHVnaW4vcGRmX3ZpZXdlci5wcm90bxIDcnBjGhtnb29nbGUvcHJvdG9i",
            "dWYvZW1wdHkucHJvdG8aFXJwYy9pZGVudGlmaWVycy5wcm90byKWAQoRUGRm",
            "RG9jdW1lbnRMb2FkZWQSHgoKYnJvd3Nlcl9pZBgBIAEoCzIKLkJyb3dzZXJJ",
            "ZBILCgN1cmwYAiABKAkSGgoIZnJhbWVfaWQYAyABKAsyCC5GcmFtZUlkOjjy",
            "4ho0Y29tLnRlYW1kZXYuanhicm93c2VyLnBsdWdpbi5ldmVudC5QZGZEb2N1",
            "bWVudExvYWRlZCKeAQoVUGRmRG9jdW1lbnRMb2FkRmFpbGVkEh4KCmJyb3dz",
            "ZXJfaWQYASABKAsyCi5Ccm93c2VySWQSCwoDdXJsGAIgASgJEhoKCGZyYW1l",
            "X2lkGAMgASgLMgguRnJhbWVJZDo88uIaOGNvbS50ZWFtZGV2Lmp4YnJvd3Nl",
            "ci5wbHVnaW4uZXZlbnQuUGRmRG9jdW1lbnRMb2FkRmFpbGVkIu4DChpSZXF1",
            "ZXN0UGRmRG9jdW1lbnRQYXNzd29yZBIaCgZ0YXJnZXQYASABKAsyCi5Ccm93",
            "c2VySWQSEwoJc3Vic2NyaWJlGAIgASgISAASOgoHcmVxdWVzdBgDIAEoCzIn",
            "LnJwYy5SZXF1ZXN0UGRmRG9jdW1lbnRQYXNzd29yZC5SZXF1ZXN0SAASPAoI",
            "cmVzcG9uc2UYBCABKAsyKC5ycGMuUmVxdWVzdFBkZkRvY3VtZW50UGFzc3dv",
            "cmQuUmVzcG9uc2VIABqIAQoHUmVxdWVzdBIaCghmcmFtZV9pZBgBIAEoCzII",
            "LkZyYW1lSWQSCwoDdXJsGAIgASgJOlTy4hpQY29tLnRlYW1kZXYuanhicm93",
            "c2VyLmJyb3dzZXIuY2FsbGJhY2suUmVxdWVzdFBkZkRvY3VtZW50UGFzc3dv",
            "cmRDYWxsYmFjay5QYXJhbXMakAEKCFJlc3BvbnNlEhgKCHBhc3N3b3JkGAEg",
            "ASgJQgSA4RoBSAASNgoUc2hvd19wYXNzd29yZF9kaWFsb2cYAiABKAsyFi5n",
            "b29nbGUucHJvdG9idWYuRW1wdHlIABIoCgZjYW5jZWwYAyABKAsyFi5nb29n",
            "bGUucHJvdG9idWYuRW1wdHlIAEIICgZhY3Rpb25CBwoFc3RhZ2VCeAopY29t",
            "LnRlYW1kZXYuanhicm93c2VyLnBsdWdpbi5pbnRlcm5hbC5ycGNCCVBkZlZp",
            "ZXdlcqoCIURvdE5ldEJyb3dzZXIuUGx1Z2luLkludGVybmFsLlJwY5IDCQgC",
            "wj4EEAMYAJLkGg5QZGZWaWV3ZXJQcm90b2IIZWRpdGlvbnNw6Qd6Imdvb2ds",
            "ZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96EXJwYy9vcHRpb25zLnBy",
            "b3Rv"));
      // Each GeneratedClrTypeInfo is matched by position to a message in the decoded descriptor,
      // so the entries' order and nesting must follow the message order there.
      // RequestPdfDocumentPassword lists "Stage" as its oneof and nests Request and Response, with
      // Response holding the "Action" oneof. Reordering or dropping an entry would bind fields to
      // the wrong CLR properties.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
              new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Plugin.Internal.Rpc.PdfDocumentLoaded), global::DotNetBrowser.Plugin.Internal.Rpc.PdfDocumentLoaded.Parser, new[]{ "BrowserId", "Url", "FrameId" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Plugin.Internal.Rpc.PdfDocumentLoadFailed), global::DotNetBrowser.Plugin.Internal.Rpc.PdfDocumentLoadFailed.Parser, new[]{ "BrowserId", "Url", "FrameId" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Plugin.Internal.Rpc.RequestPdfDocumentPassword), global::DotNetBrowser.Plugin.Internal.Rpc.RequestPdfDocumentPassword.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Plugin.Internal.Rpc.RequestPdfDocumentPassword.Types.Request), global::DotNetBrowser.Plugin.Internal.Rpc.RequestPdfDocumentPassword.Types.Request.Parser, new[]{ "FrameId", "Url" }, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Plugin.Internal.Rpc.RequestPdfDocumentPassword.Types.Response), global::DotNetBrowser.Plugin.Internal.Rpc.RequestPdfDocumentPassword.Types.Response.Parser, new[]{ "Password", "ShowPasswordDialog", "Cancel" }, new[]{ "Action" }, null, null, null)})
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
