/*
 * Builds the Protobuf file descriptor for the popup RPC messages and binds it to the CreatePopup
 * and OpenPopup classes and their nested Request and Response types. The static constructor
 * decodes the Base64 descriptor and resolves it against three dependency descriptors: Protobuf's
 * Empty, identifiers and geometry. It caches the result in the private field that Descriptor
 * returns. Both outer messages share one shape: a Target, plus a Stage oneof holding exactly one
 * of Subscribe, Request or Response.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Browser.Internal.Rpc {

  /// <summary>Holder for reflection information generated from browser/popup_creator.proto</summary>
  internal static partial class PopupCreatorReflection {

    #region Descriptor
    /// <summary>File descriptor for browser/popup_creator.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // First access runs the static constructor, which also forces the static constructors of the
      // three dependency reflection classes, because their Descriptor values are read while
      // building this one.
      get { return descriptor; }
    }
    /// <summary>
    /// Written once by the static constructor and only read afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static PopupCreatorReflection() {
      // The joined literals form one Base64 payload. A malformed chunk makes decoding throw inside
      // the type initializer, leaving this class unusable for the rest of the process.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chticm93c2VyL3BvcHVwX2NyZWF0b3IucHJvdG8SA3JwYxobZ29vZ2xlL3By",
            "b3RvYnVmL2VtcHR5LnByb3RvGhVycGMvaWRlbnRpZmllcnMucHJvdG8aFXJw",
            "Yy91aS9nZW9tZXRyeS5wcm90byLUAwoLQ3JlYXRlUG9wdXASGgoGdGFyZ2V0",
            "GAEgASgLMgouQnJvd3NlcklkEhMKCXN1YnNjcmliZRgCIAEoCEgAEisKB3Jl",
            "cXVlc3QYAyABKAsyGC5ycGMuQ3JlYXRlUG9wdXAuUmVxdWVzdEgAEi0KCHJl",
            "c3BvbnNlGAQgASgLMhkucnBjLkNyZWF0ZVBvcHVwLlJlc3BvbnNlSAAaeQoH",
            "UmVxdWVzdBITCgt0YXJnZXRfbmFtZRgBIAEoCRISCgp0YXJnZXRfdXJsGAIg",
            "ASgJOkXy4hpBY29tLnRlYW1kZXYuanhicm93c2VyLmJyb3dzZXIuY2FsbGJh",
            "Y2suQ3JlYXRlUG9wdXBDYWxsYmFjay5QYXJhbXMaswEKCFJlc3BvbnNlEigK",
            "BmNyZWF0ZRgCIAEoCzIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eUgAEioKCHN1",
            "cHByZXNzGAMgASgLMhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5SAA6R/LiGkNj",
            "b20udGVhbWRldi5qeGJyb3dzZXIuYnJvd3Nlci5jYWxsYmFjay5DcmVhdGVQ",
            "b3B1cENhbGxiYWNrLlJlc3BvbnNlQggKBmFjdGlvbkIHCgVzdGFnZSKgAwoJ",
            "T3BlblBvcHVwEhoKBnRhcmdldBgBIAEoCzIKLkJyb3dzZXJJZBITCglzdWJz",
            "Y3JpYmUYAiABKAhIABIpCgdyZXF1ZXN0GAMgASgLMhYucnBjLk9wZW5Qb3B1",
            "cC5SZXF1ZXN0SAASKwoIcmVzcG9uc2UYBCABKAsyFy5ycGMuT3BlblBvcHVw",
            "LlJlc3BvbnNlSAAarQEKB1JlcXVlc3QSJAoQcG9wdXBfYnJvd3Nlcl9pZBgB",
            "IAEoCzIKLkJyb3dzZXJJZBIhCg5pbml0aWFsX2JvdW5kcxgCIAEoCzIJLnJw",
            "Yy5SZWN0EhQKDHNjYWxlX2ZhY3RvchgDIAEoATpD8uIaP2NvbS50ZWFtZGV2",
            "Lmp4YnJvd3Nlci5icm93c2VyLmNhbGxiYWNrLk9wZW5Qb3B1cENhbGxiYWNr",
            "LlBhcmFtcxpRCghSZXNwb25zZTpF8uIaQWNvbS50ZWFtZGV2Lmp4YnJvd3Nl",
            "ci5icm93c2VyLmNhbGxiYWNrLk9wZW5Qb3B1cENhbGxiYWNrLlJlc3BvbnNl",
            "QgcKBXN0YWdlMnoKDFBvcHVwQ3JlYXRvchI3Cg1PbkNyZWF0ZVBvcHVwEhAu",
            "cnBjLkNyZWF0ZVBvcHVwGhAucnBjLkNyZWF0ZVBvcHVwKAEwARIxCgtPbk9w",
            "ZW5Qb3B1cBIOLnJwYy5PcGVuUG9wdXAaDi5ycGMuT3BlblBvcHVwKAEwAUKF",
            "AQoqY29tLnRlYW1kZXYuanhicm93c2VyLmJyb3dzZXIuaW50ZXJuYWwucnBj",
            "QhFQb3B1cENyZWF0b3JQcm90b6oCIkRvdE5ldEJyb3dzZXIuQnJvd3Nlci5J",
            "bnRlcm5hbC5ScGOSAwkIAsI+BBADGACS5BoRUG9wdXBDcmVhdG9yUHJvdG9i",
            "CGVkaXRpb25zcOkHeiJnb29nbGUvcHJvdG9idWYvY3BwX2ZlYXR1cmVzLnBy",
            "b3RvehFycGMvb3B0aW9ucy5wcm90bw=="));
      // The dependency list must correspond to the files the serialized descriptor imports, or
      // building the descriptor throws. Each name array lists property names in field order: for
      // example "Target", "Subscribe", "Request" and "Response" for CreatePopup, with "Stage"
      // naming its oneof. CreatePopup.Response adds its own "Action" oneof over Create and
      // Suppress. OpenPopup.Response passes null for its field names and its oneof names, so it
      // maps no fields at all.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Ui.Internal.Rpc.GeometryReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.CreatePopup), global::DotNetBrowser.Browser.Internal.Rpc.CreatePopup.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.CreatePopup.Types.Request), global::DotNetBrowser.Browser.Internal.Rpc.CreatePopup.Types.Request.Parser, new[]{ "TargetName", "TargetUrl" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.CreatePopup.Types.Response), global::DotNetBrowser.Browser.Internal.Rpc.CreatePopup.Types.Response.Parser, new[]{ "Create", "Suppress" }, new[]{ "Action" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.OpenPopup), global::DotNetBrowser.Browser.Internal.Rpc.OpenPopup.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.OpenPopup.Types.Request), global::DotNetBrowser.Browser.Internal.Rpc.OpenPopup.Types.Request.Parser, new[]{ "PopupBrowserId", "InitialBounds", "ScaleFactor" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.OpenPopup.Types.Response), global::DotNetBrowser.Browser.Internal.Rpc.OpenPopup.Types.Response.Parser, null, null, null, null, null)})
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
