#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Search.Internal.Rpc {

  /// <summary>Holder for reflection information generated from search/text_finder.proto</summary>
  internal static class TextFinderReflection {
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static TextFinderReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhzZWFyY2gvdGV4dF9maW5kZXIucHJvdG8SA3JwYxobZ29vZ2xlL3Byb3Rv",
            "YnVmL2VtcHR5LnByb3RvGhVycGMvaWRlbnRpZmllcnMucHJvdG8aHHJwYy9l",
            "dmVudF9zdWJzY3JpcHRpb24ucHJvdG8ijgEKC0ZpbmRSZXF1ZXN0Eh4KCmJy",
            "b3dzZXJfaWQYASABKAsyCi5Ccm93c2VySWQSJwoPZmluZF9yZXF1ZXN0X2lk",
            "GAIgASgLMg4uRmluZFJlcXVlc3RJZBITCgtzZWFyY2hfdGV4dBgDIAEoCRIh",
            "CgdvcHRpb25zGAQgASgLMhAucnBjLkZpbmRPcHRpb25zIvMBChJTdG9wRmlu",
            "ZGluZ1JlcXVlc3QSHgoKYnJvd3Nlcl9pZBgBIAEoCzIKLkJyb3dzZXJJZBI2",
            "CgZhY3Rpb24YAiABKA4yJi5ycGMuU3RvcEZpbmRpbmdSZXF1ZXN0LlN0b3BG",
            "aW5kQWN0aW9uIoQBCg5TdG9wRmluZEFjdGlvbhIgChxTVE9QX0ZJTkRfQUNU",
            "SU9OX1VOU1BFQ0lGSUVEEAASEwoPQ0xFQVJfU0VMRUNUSU9OEAESEgoOS0VF",
            "UF9TRUxFQ1RJT04QAhonkuMaI0RvdE5ldEJyb3dzZXIuU2VhcmNoLlN0b3BG",
            "aW5kQWN0aW9uIuUBCgtGaW5kT3B0aW9ucxItCglkaXJlY3Rpb24YASABKA4y",
            "Gi5ycGMuRmluZE9wdGlvbnMuRGlyZWN0aW9uEhIKCm1hdGNoX2Nhc2UYAiAB",
            "KAgiZQoJRGlyZWN0aW9uEhkKFURJUkVDVElPTl9VTlNQRUNJRklFRBAAEgsK",
            "B0ZPUldBUkQQARIMCghCQUNLV0FSRBACGiKS4xoeRG90TmV0QnJvd3Nlci5T",
            "ZWFyY2guRGlyZWN0aW9uOizy4hooY29tLnRlYW1kZXYuanhicm93c2VyLnNl",
            "YXJjaC5GaW5kT3B0aW9ucyLPAQoKRmluZFJlc3VsdBIWCg5zZWxlY3RlZF9t",
            "YXRjaBgBIAEoBRIZChFudW1iZXJfb2ZfbWF0Y2hlcxgCIAEoBRIkCgVzdGF0",
            "ZRgDIAEoDjIVLnJwYy5GaW5kUmVzdWx0LlN0YXRlIjsKBVN0YXRlEhUKEVNU",
            "QVRFX1VOU1BFQ0lGSUVEEAASDQoJU0VBUkNISU5HEAESDAoIRklOSVNIRUQQ",
            "Ajor8uIaJ2NvbS50ZWFtZGV2Lmp4YnJvd3Nlci5zZWFyY2guRmluZFJlc3Vs",
            "dCKkAQoRRmluZFJlcGx5UmVjZWl2ZWQSHgoKYnJvd3Nlcl9pZBgBIAEoCzIK",
            "LkJyb3dzZXJJZBInCg9maW5kX3JlcXVlc3RfaWQYAiABKAsyDi5GaW5kUmVx",
            "dWVzdElkEh8KBnJlc3VsdBgDIAEoCzIPLnJwYy5GaW5kUmVzdWx0OiXy4hoh",
            "Y29tLnRlYW1kZXYuanhicm93c2VyLmV2ZW50LkV2ZW50MssBCgpUZXh0Rmlu",
            "ZGVyEjAKBEZpbmQSEC5ycGMuRmluZFJlcXVlc3QaFi5nb29nbGUucHJvdG9i",
            "dWYuRW1wdHkSPgoLU3RvcEZpbmRpbmcSFy5ycGMuU3RvcEZpbmRpbmdSZXF1",
            "ZXN0GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5EksKFVdoZW5GaW5kUmVwbHlS",
            "ZWNlaXZlZBIWLnJwYy5FdmVudFN1YnNjcmlwdGlvbhoWLnJwYy5GaW5kUmVw",
            "bHlSZWNlaXZlZCgBMAFCfwopY29tLnRlYW1kZXYuanhicm93c2VyLnNlYXJj",
            "aC5pbnRlcm5hbC5ycGNCD1RleHRGaW5kZXJQcm90b6oCIURvdE5ldEJyb3dz",
            "ZXIuU2VhcmNoLkludGVybmFsLlJwY5IDCQgCwj4EEAMYAJLkGg9UZXh0Rmlu",
            "ZGVyUHJvdG9iCGVkaXRpb25zcOkHeiJnb29nbGUvcHJvdG9idWYvY3BwX2Zl",
            "YXR1cmVzLnByb3RvehFycGMvb3B0aW9ucy5wcm90bw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] {
            global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor,
            global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor,
            global::DotNetBrowser.Event.Internal.Rpc.EventSubscriptionReflection.Descriptor,
          },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Search.Internal.Rpc.FindRequest), global::DotNetBrowser.Search.Internal.Rpc.FindRequest.Parser,
                new[] { "BrowserId", "FindRequestId", "SearchText", "Options" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Search.Internal.Rpc.StopFindingRequest), global::DotNetBrowser.Search.Internal.Rpc.StopFindingRequest.Parser,
                new[] { "BrowserId", "Action" }, null,
                new[] { typeof(global::DotNetBrowser.Search.Internal.Rpc.StopFindingRequest.Types.StopFindAction) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Search.Internal.Rpc.FindOptions), global::DotNetBrowser.Search.Internal.Rpc.FindOptions.Parser,
                new[] { "Direction", "MatchCase" }, null,
                new[] { typeof(global::DotNetBrowser.Search.Internal.Rpc.FindOptions.Types.Direction) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Search.Internal.Rpc.FindResult), global::DotNetBrowser.Search.Internal.Rpc.FindResult.Parser,
                new[] { "SelectedMatch", "NumberOfMatches", "State" }, null,
                new[] { typeof(global::DotNetBrowser.Search.Internal.Rpc.FindResult.Types.State) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Search.Internal.Rpc.FindReplyReceived), global::DotNetBrowser.Search.Internal.Rpc.FindReplyReceived.Parser,
                new[] { "BrowserId", "FindRequestId", "Result" }, null, null, null, null),
          }));
    }
  }
}
#endregion Designer generated code
