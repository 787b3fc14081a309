#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Download.Internal.Rpc {

  /// <summary>Holder for reflection information generated from download/downloads.proto</summary>
  internal static class DownloadsReflection {
    #region Descriptor
    /// <summary>File descriptor for download/downloads.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor has always finished before this read returns. If building the
      // descriptor threw, the runtime reports that failure as a TypeInitializationException here
      // and on every later access, instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor below and never changed after that. That is why the
    /// getter needs no lock or null check.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once per application domain and makes any concurrent first accesses
    /// wait for it. Reading the imported reflection classes' Descriptor properties below runs their
    /// own static constructors first. So every dependency is fully built before this file's
    /// descriptor links to it.
    /// </summary>
    static DownloadsReflection() {
      // The Base64 text is split into short literals and joined with string.Concat before
      // decoding. The decoded bytes must be a valid serialized file descriptor. A malformed
      // fragment makes FromBase64String throw FormatException, and undecodable bytes make the
      // parse in the next step fail; either way type initialization stops.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chhkb3dubG9hZC9kb3dubG9hZHMucHJvdG8SA3JwYxobZ29vZ2xlL3Byb3Rv",
            "YnVmL2VtcHR5LnByb3RvGh5nb29nbGUvcHJvdG9idWYvd3JhcHBlcnMucHJv",
            "dG8aHHJwYy9ldmVudF9zdWJzY3JpcHRpb24ucHJvdG8aGHJwYy9pby9maWxl",
            "X3N5c3RlbS5wcm90bxoVcnBjL25ldC9uZXR3b3JrLnByb3RvGhVycGMvaWRl",
            "bnRpZmllcnMucHJvdG8aIXJwYy9kb3dubG9hZC9kb3dubG9hZF9zdGF0ZS5w",
            "cm90bxoscnBjL2Rvd25sb2FkL2Rvd25sb2FkX2ludGVycnVwdF9yZWFzb24u",
            "cHJvdG8aFXJwYy91aS9wcm9ncmVzcy5wcm90byJTCg9Eb3dubG9hZFJlcXVl",
            "c3QSHgoKcHJvZmlsZV9pZBgBIAEoCzIKLlByb2ZpbGVJZBIgCgtkb3dubG9h",
            "ZF9pZBgCIAEoCzILLkRvd25sb2FkSWQi6gMKDVN0YXJ0RG93bmxvYWQSGgoG",
            "dGFyZ2V0GAEgASgLMgouQnJvd3NlcklkEhMKCXN1YnNjcmliZRgDIAEoCEgA",
            "Ei0KB3JlcXVlc3QYBCABKAsyGi5ycGMuU3RhcnREb3dubG9hZC5SZXF1ZXN0",
            "SAASLwoIcmVzcG9uc2UYBSABKAsyGy5ycGMuU3RhcnREb3dubG9hZC5SZXNw",
            "b25zZUgAGt4BCgdSZXF1ZXN0EhoKCGZyYW1lX2lkGAIgASgLMgguRnJhbWVJ",
            "ZBIgCgtkb3dubG9hZF9pZBgDIAEoCzILLkRvd25sb2FkSWQSLAoPZG93bmxv",
            "YWRfdGFyZ2V0GAQgASgLMhMucnBjLkRvd25sb2FkVGFyZ2V0Eh4KCnByb2Zp",
            "bGVfaWQYBSABKAsyCi5Qcm9maWxlSWQ6R/LiGkNjb20udGVhbWRldi5qeGJy",
            "b3dzZXIuYnJvd3Nlci5jYWxsYmFjay5TdGFydERvd25sb2FkQ2FsbGJhY2su",
            "UGFyYW1zGl4KCFJlc3BvbnNlEiAKB3NhdmVfdG8YASABKAsyDS5ycGMuRmls",
            "ZVBhdGhIABIoCgZjYW5jZWwYAiABKAsyFi5nb29nbGUucHJvdG9idWYuRW1w",
            "dHlIAEIGCgRraW5kQgcKBXN0YWdlIqIBCg5Eb3dubG9hZFRhcmdldBILCgN1",
            "cmwYASABKAkSJAoJbWltZV90eXBlGAIgASgLMhEucnBjLm5ldC5NaW1lVHlw",
            "ZRIqChNzdWdnZXN0ZWRfZmlsZV9uYW1lGAMgASgLMg0ucnBjLkZpbGVOYW1l",
            "OjHy4hotY29tLnRlYW1kZXYuanhicm93c2VyLmRvd25sb2FkLkRvd25sb2Fk",
            "VGFyZ2V0IkAKEkRvd25sb2FkU3RhdGVWYWx1ZRIqCgV2YWx1ZRgBIAEoDjIb",
            "LnJwYy5kb3dubG9hZC5Eb3dubG9hZFN0YXRlIo8BChBEb3dubG9hZEZpbmlz",
            "aGVkEiAKC2Rvd25sb2FkX2lkGAEgASgLMgsuRG93bmxvYWRJZBIeCgpwcm9m",
            "aWxlX2lkGAIgASgLMgouUHJvZmlsZUlkOjny4ho1Y29tLnRlYW1kZXYuanhi",
            "cm93c2VyLmRvd25sb2FkLmV2ZW50LkRvd25sb2FkRmluaXNoZWQiiwEKDkRv",
            "d25sb2FkUGF1c2VkEiAKC2Rvd25sb2FkX2lkGAEgASgLMgsuRG93bmxvYWRJ",
            "ZBIeCgpwcm9maWxlX2lkGAIgASgLMgouUHJvZmlsZUlkOjfy4hozY29tLnRl",
            "YW1kZXYuanhicm93c2VyLmRvd25sb2FkLmV2ZW50LkRvd25sb2FkUGF1c2Vk",
            "ItYBChNEb3dubG9hZEludGVycnVwdGVkEiAKC2Rvd25sb2FkX2lkGAEgASgL",
            "MgsuRG93bmxvYWRJZBI/ChBpbnRlcnJ1cHRfcmVhc29uGAIgASgOMiUucnBj",
            "LmRvd25sb2FkLkRvd25sb2FkSW50ZXJydXB0UmVhc29uEh4KCnByb2ZpbGVf",
            "aWQYAyABKAsyCi5Qcm9maWxlSWQ6PPLiGjhjb20udGVhbWRldi5qeGJyb3dz",
            "ZXIuZG93bmxvYWQuZXZlbnQuRG93bmxvYWRJbnRlcnJ1cHRlZCKPAQoQRG93",
            "bmxvYWRDYW5jZWxlZBIgCgtkb3dubG9hZF9pZBgBIAEoCzILLkRvd25sb2Fk",
            "SWQSHgoKcHJvZmlsZV9pZBgCIAEoCzIKLlByb2ZpbGVJZDo58uIaNWNvbS50",
            "ZWFtZGV2Lmp4YnJvd3Nlci5kb3dubG9hZC5ldmVudC5Eb3dubG9hZENhbmNl",
            "bGVkIvIBCg9Eb3dubG9hZFVwZGF0ZWQSIAoLZG93bmxvYWRfaWQYASABKAsy",
            "Cy5Eb3dubG9hZElkEhUKDWN1cnJlbnRfc3BlZWQYAiABKAMSEwoLdG90YWxf",
            "Ynl0ZXMYAyABKAMSFgoOcmVjZWl2ZWRfYnl0ZXMYBCABKAMSHwoIcHJvZ3Jl",
            "c3MYBSABKAsyDS5ycGMuUHJvZ3Jlc3MSHgoKcHJvZmlsZV9pZBgGIAEoCzIK",
            "LlByb2ZpbGVJZDo48uIaNGNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5kb3dubG9h",
            "ZC5ldmVudC5Eb3dubG9hZFVwZGF0ZWQyogUKCURvd25sb2FkcxI1CgVQYXVz",
            "ZRIULnJwYy5Eb3dubG9hZFJlcXVlc3QaFi5nb29nbGUucHJvdG9idWYuRW1w",
            "dHkSNgoGUmVzdW1lEhQucnBjLkRvd25sb2FkUmVxdWVzdBoWLmdvb2dsZS5w",
            "cm90b2J1Zi5FbXB0eRI2CgZDYW5jZWwSFC5ycGMuRG93bmxvYWRSZXF1ZXN0",
            "GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5EjkKCEdldFN0YXRlEhQucnBjLkRv",
            "d25sb2FkUmVxdWVzdBoXLnJwYy5Eb3dubG9hZFN0YXRlVmFsdWUSPAoISXNQ",
            "YXVzZWQSFC5ycGMuRG93bmxvYWRSZXF1ZXN0GhouZ29vZ2xlLnByb3RvYnVm",
            "LkJvb2xWYWx1ZRJJChRXaGVuRG93bmxvYWRGaW5pc2hlZBIWLnJwYy5FdmVu",
            "dFN1YnNjcmlwdGlvbhoVLnJwYy5Eb3dubG9hZEZpbmlzaGVkKAEwARJJChRX",
            "aGVuRG93bmxvYWRDYW5jZWxlZBIWLnJwYy5FdmVudFN1YnNjcmlwdGlvbhoV",
            "LnJwYy5Eb3dubG9hZENhbmNlbGVkKAEwARJFChJXaGVuRG93bmxvYWRQYXVz",
            "ZWQSFi5ycGMuRXZlbnRTdWJzY3JpcHRpb24aEy5ycGMuRG93bmxvYWRQYXVz",
            "ZWQoATABEk8KF1doZW5Eb3dubG9hZEludGVycnVwdGVkEhYucnBjLkV2ZW50",
            "U3Vic2NyaXB0aW9uGhgucnBjLkRvd25sb2FkSW50ZXJydXB0ZWQoATABEkcK",
            "E1doZW5Eb3dubG9hZFVwZGF0ZWQSFi5ycGMuRXZlbnRTdWJzY3JpcHRpb24a",
            "FC5ycGMuRG93bmxvYWRVcGRhdGVkKAEwAUKEAQorY29tLnRlYW1kZXYuanhi",
            "cm93c2VyLmRvd25sb2FkLmludGVybmFsLnJwY0IORG93bmxvYWRzUHJvdG+A",
            "AQCqAiNEb3ROZXRCcm93c2VyLkRvd25sb2FkLkludGVybmFsLlJwY5IDCQgC",
            "wj4EEAMYAJLkGg5Eb3dubG9hZHNQcm90b2IIZWRpdGlvbnNw6Qd6Imdvb2ds",
            "ZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96EXJwYy9vcHRpb25zLnBy",
            "b3Rv"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::DotNetBrowser.Event.Internal.Rpc.EventSubscriptionReflection.Descriptor, global::DotNetBrowser.Io.Internal.Rpc.FileSystemReflection.Descriptor, global::DotNetBrowser.Net.Internal.Rpc.NetworkReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Download.Internal.Rpc.DownloadStateReflection.Descriptor, global::DotNetBrowser.Download.Event.Internal.Rpc.DownloadInterruptReasonReflection.Descriptor, global::DotNetBrowser.Ui.Internal.Rpc.ProgressReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Download.Internal.Rpc.DownloadRequest), global::DotNetBrowser.Download.Internal.Rpc.DownloadRequest.Parser, new[]{ "ProfileId", "DownloadId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Download.Internal.Rpc.StartDownload), global::DotNetBrowser.Download.Internal.Rpc.StartDownload.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Download.Internal.Rpc.StartDownload.Types.Request), global::DotNetBrowser.Download.Internal.Rpc.StartDownload.Types.Request.Parser, new[]{ "FrameId", "DownloadId", "DownloadTarget", "ProfileId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Download.Internal.Rpc.StartDownload.Types.Response), global::DotNetBrowser.Download.Internal.Rpc.StartDownload.Types.Response.Parser, new[]{ "SaveTo", "Cancel" }, new[]{ "Kind" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Download.Internal.Rpc.DownloadTarget), global::DotNetBrowser.Download.Internal.Rpc.DownloadTarget.Parser, new[]{ "Url", "MimeType", "SuggestedFileName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Download.Internal.Rpc.DownloadStateValue), global::DotNetBrowser.Download.Internal.Rpc.DownloadStateValue.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Download.Internal.Rpc.DownloadFinished), global::DotNetBrowser.Download.Internal.Rpc.DownloadFinished.Parser, new[]{ "DownloadId", "ProfileId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Download.Internal.Rpc.DownloadPaused), global::DotNetBrowser.Download.Internal.Rpc.DownloadPaused.Parser, new[]{ "DownloadId", "ProfileId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Download.Internal.Rpc.DownloadInterrupted), global::DotNetBrowser.Download.Internal.Rpc.DownloadInterrupted.Parser, new[]{ "DownloadId", "InterruptReason", "ProfileId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Download.Internal.Rpc.DownloadCanceled), global::DotNetBrowser.Download.Internal.Rpc.DownloadCanceled.Parser, new[]{ "DownloadId", "ProfileId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Download.Internal.Rpc.DownloadUpdated), global::DotNetBrowser.Download.Internal.Rpc.DownloadUpdated.Parser, new[]{ "DownloadId", "CurrentSpeed", "TotalBytes", "ReceivedBytes", "Progress", "ProfileId" }, null, null, null, null)
          }));
    }
    #endregion
  }
}
#endregion Designer generated code
