/*
 * Builds the protobuf reflection metadata for the cast-session messages once and publishes it
 * through the static Descriptor property. The static constructor decodes an embedded serialized
 * descriptor. It links that descriptor to the already-built descriptors of seven dependency files
 * and binds each message to its generated CLR type and parser. Reading those dependencies'
 * Descriptor properties during construction runs their static constructors first, so the
 * dependency graph is built bottom-up. Nothing else in this class changes the descriptor after
 * that.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Cast.Internal.Rpc {

  /// <summary>Holder for reflection information generated from cast/cast_sessions.proto</summary>
  internal static class CastSessionsReflection {
    #region Descriptor

    /// <summary>
    /// Only the static constructor assigns this field. The CLR runs that constructor before the
    /// getter can be reached, so a reader never sees it unset. If construction throws, every later
    /// access to the class raises TypeInitializationException instead.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>File descriptor for cast/cast_sessions.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the instance cached at type initialization; no descriptor is built or copied per
      // call.
      get { return descriptor; }
    }

    /// <summary>
    /// Runs exactly once per application domain, and the runtime serializes that first run across
    /// threads, so no locking is needed here.
    /// </summary>
    static CastSessionsReflection() {
      // The chunks are concatenated in order and decoded into the bytes of a serialized file
      // descriptor. Splitting, reordering or editing any chunk corrupts those bytes.
      // Convert.FromBase64String then throws FormatException, or the descriptor parse fails, and
      // either breaks type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhjYXN0L2Nhc3Rfc2Vzc2lvbnMucHJvdG8SA3JwYxoVcnBjL2lkZW50aWZp",
            "ZXJzLnByb3RvGhhycGMvY2FzdC9jYXN0X21vZGUucHJvdG8aHHJwYy9ldmVu",
            "dF9zdWJzY3JpcHRpb24ucHJvdG8aFnJwYy9jYXN0L3NjcmVlbnMucHJvdG8a",
            "GnJwYy9jYXN0L3Jlc3VsdF9jb2RlLnByb3RvGhtycGMvY2FzdC9jYXN0X3Nl",
            "c3Npb24ucHJvdG8aG2dvb2dsZS9wcm90b2J1Zi9lbXB0eS5wcm90byLJAwoR",
            "U3RhcnRQcmVzZW50YXRpb24SGgoGdGFyZ2V0GAEgASgLMgouQnJvd3Nlcklk",
            "EhMKCXN1YnNjcmliZRgCIAEoCEgAEjEKB3JlcXVlc3QYAyABKAsyHi5ycGMu",
            "U3RhcnRQcmVzZW50YXRpb24uUmVxdWVzdEgAEjMKCHJlc3BvbnNlGAQgASgL",
            "Mh8ucnBjLlN0YXJ0UHJlc2VudGF0aW9uLlJlc3BvbnNlSAAargEKB1JlcXVl",
            "c3QSHgoKYnJvd3Nlcl9pZBgBIAEoCzIKLkJyb3dzZXJJZBI2ChRwcmVzZW50",
            "YXRpb25fcmVxdWVzdBgCIAEoCzIYLnJwYy5QcmVzZW50YXRpb25SZXF1ZXN0",
            "Okvy4hpHY29tLnRlYW1kZXYuanhicm93c2VyLmJyb3dzZXIuY2FsbGJhY2su",
            "U3RhcnRQcmVzZW50YXRpb25DYWxsYmFjay5QYXJhbXMaYQoIUmVzcG9uc2US",
            "IQoFc3RhcnQYASABKAsyEC5NZWRpYVJlY2VpdmVySWRIABIoCgZjYW5jZWwY",
            "AiABKAsyFi5nb29nbGUucHJvdG9idWYuRW1wdHlIAEIICgZhY3Rpb25CBwoF",
            "c3RhZ2UikQIKE1N0YXJ0Q2FzdGluZ1JlcXVlc3QSHgoKcHJvZmlsZV9pZBgB",
            "IAEoCzIKLlByb2ZpbGVJZBIeCgpicm93c2VyX2lkGAIgASgLMgouQnJvd3Nl",
            "cklkEiUKC3JlY2VpdmVyX2lkGAMgASgLMhAuTWVkaWFSZWNlaXZlcklkEikK",
            "B2Jyb3dzZXIYBCABKAsyFi5nb29nbGUucHJvdG9idWYuRW1wdHlIABI0ChJz",
            "aG93X3NjcmVlbl9waWNrZXIYBSABKAsyFi5nb29nbGUucHJvdG9idWYuRW1w",
            "dHlIABIoCgZzY3JlZW4YBiABKAsyFi5ycGMuU2NyZWVuQ2FzdE9wdGlvbnNI",
            "AEIICgZzb3VyY2UijAIKFkNhc3RTZXNzaW9uU3RhcnRGYWlsZWQSHgoKYnJv",
            "d3Nlcl9pZBgBIAEoCzIKLkJyb3dzZXJJZBIeCgpwcm9maWxlX2lkGAIgASgL",
            "MgouUHJvZmlsZUlkEiAKBG1vZGUYAyABKA4yEi5ycGMuY2FzdC5DYXN0TW9k",
            "ZRIlCgtyZWNlaXZlcl9pZBgEIAEoCzIQLk1lZGlhUmVjZWl2ZXJJZBIsCgZy",
            "ZXN1bHQYBSABKAsyHC5ycGMuQ2FzdFNlc3Npb25GYWlsZWRSZXN1bHQ6O/Li",
            "Gjdjb20udGVhbWRldi5qeGJyb3dzZXIuY2FzdC5ldmVudC5DYXN0U2Vzc2lv",
            "blN0YXJ0RmFpbGVkIoABChRTdGFydENhc3RpbmdSZXNwb25zZRInCgdzZXNz",
            "aW9uGAEgASgLMhQucnBjLkNhc3RTZXNzaW9uSW5mb0gAEjUKDWZhaWxlZF9y",
            "ZXN1bHQYAiABKAsyHC5ycGMuQ2FzdFNlc3Npb25GYWlsZWRSZXN1bHRIAEII",
            "CgZyZXN1bHQiVAoXQ2FzdFNlc3Npb25GYWlsZWRSZXN1bHQSFQoNZXJyb3Jf",
            "bWVzc2FnZRgFIAEoCRIiCgRjb2RlGAYgASgOMhQucnBjLmNhc3QuUmVzdWx0",
            "Q29kZSKPAQoTUHJlc2VudGF0aW9uUmVxdWVzdBIYChBwcmVzZW50YXRpb25f",
            "dXJsGAMgAygJEhoKCGZyYW1lX2lkGAQgASgLMgguRnJhbWVJZBIOCgZvcmln",
            "aW4YBSABKAk6MvLiGi5jb20udGVhbWRldi5qeGJyb3dzZXIuY2FzdC5QcmVz",
            "ZW50YXRpb25SZXF1ZXN0IpoBChVDYXN0U2Vzc2lvbkRpc2NvdmVyZWQSHgoK",
            "cHJvZmlsZV9pZBgBIAEoCzIKLlByb2ZpbGVJZBIlCgdzZXNzaW9uGAIgASgL",
            "MhQucnBjLkNhc3RTZXNzaW9uSW5mbzo68uIaNmNvbS50ZWFtZGV2Lmp4YnJv",
            "d3Nlci5jYXN0LmV2ZW50LkNhc3RTZXNzaW9uRGlzY292ZXJlZCI4Cg9DYXN0",
            "U2Vzc2lvbkxpc3QSJQoHc2Vzc2lvbhgBIAMoCzIULnJwYy5DYXN0U2Vzc2lv",
            "bkluZm8y/wIKDENhc3RTZXNzaW9ucxIzCg9HZXRDYXN0U2Vzc2lvbnMSCi5Q",
            "cm9maWxlSWQaFC5ycGMuQ2FzdFNlc3Npb25MaXN0EkMKDFN0YXJ0Q2FzdGlu",
            "ZxIYLnJwYy5TdGFydENhc3RpbmdSZXF1ZXN0GhkucnBjLlN0YXJ0Q2FzdGlu",
            "Z1Jlc3BvbnNlElMKGVdoZW5DYXN0U2Vzc2lvbkRpc2NvdmVyZWQSFi5ycGMu",
            "RXZlbnRTdWJzY3JpcHRpb24aGi5ycGMuQ2FzdFNlc3Npb25EaXNjb3ZlcmVk",
            "KAEwARJVChpXaGVuQ2FzdFNlc3Npb25TdGFydEZhaWxlZBIWLnJwYy5FdmVu",
            "dFN1YnNjcmlwdGlvbhobLnJwYy5DYXN0U2Vzc2lvblN0YXJ0RmFpbGVkKAEw",
            "ARJJChNPblN0YXJ0UHJlc2VudGF0aW9uEhYucnBjLlN0YXJ0UHJlc2VudGF0",
            "aW9uGhYucnBjLlN0YXJ0UHJlc2VudGF0aW9uKAEwAUJ/Cidjb20udGVhbWRl",
            "di5qeGJyb3dzZXIuY2FzdC5pbnRlcm5hbC5ycGNCEUNhc3RTZXNzaW9uc1By",
            "b3RvqgIfRG90TmV0QnJvd3Nlci5DYXN0LkludGVybmFsLlJwY5IDCQgCwj4E",
            "EAMYAJLkGhFDYXN0U2Vzc2lvbnNQcm90b2IIZWRpdGlvbnNw6Qd6Imdvb2ds",
            "ZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96EXJwYy9vcHRpb25zLnBy",
            "b3Rv"));
      // FromGeneratedCode parses the bytes and resolves imported types against the dependency
      // array, which lists seven descriptors: identifiers, cast mode, event subscription, screens,
      // result code, cast session and the well-known Empty type. It also attaches CLR info in the
      // same order as the messages in the descriptor. The outer two nulls mean the file declares
      // no top-level enums or extensions. Eight top-level messages follow, and each property-name
      // array maps field by field. For example, StartPresentation lists Target, Subscribe, Request
      // and Response, with one oneof named Stage. Its nested Response lists Start and Cancel,
      // grouped under the oneof Action. StartCastingRequest groups Browser, ShowScreenPicker and
      // Screen under Source, and StartCastingResponse groups Session and FailedResult under
      // Result. Adding, removing or reordering entries without matching the serialized descriptor
      // would bind properties to the wrong fields or fail at load.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Cast.Rpc.CastModeReflection.Descriptor, global::DotNetBrowser.Event.Internal.Rpc.EventSubscriptionReflection.Descriptor, global::DotNetBrowser.Cast.Internal.Rpc.ScreensReflection.Descriptor, global::DotNetBrowser.Cast.Rpc.ResultCodeReflection.Descriptor, global::DotNetBrowser.Cast.Internal.Rpc.CastSessionReflection.Descriptor, pb::WellKnownTypes.EmptyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Cast.Internal.Rpc.StartPresentation), global::DotNetBrowser.Cast.Internal.Rpc.StartPresentation.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Cast.Internal.Rpc.StartPresentation.Types.Request), global::DotNetBrowser.Cast.Internal.Rpc.StartPresentation.Types.Request.Parser, new[]{ "BrowserId", "PresentationRequest" }, null, null, null, null),
           new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Cast.Internal.Rpc.StartPresentation.Types.Response), global::DotNetBrowser.Cast.Internal.Rpc.StartPresentation.Types.Response.Parser, new[]{ "Start", "Cancel" }, new[]{ "Action" }, null, null, null)
          }),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Cast.Internal.Rpc.StartCastingRequest), global::DotNetBrowser.Cast.Internal.Rpc.StartCastingRequest.Parser, new[]{ "ProfileId", "BrowserId", "ReceiverId", "Browser", "ShowScreenPicker", "Screen" }, new[]{ "Source" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Cast.Internal.Rpc.CastSessionStartFailed), global::DotNetBrowser.Cast.Internal.Rpc.CastSessionStartFailed.Parser, new[]{ "BrowserId", "ProfileId", "Mode", "ReceiverId", "Result" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Cast.Internal.Rpc.StartCastingResponse), global::DotNetBrowser.Cast.Internal.Rpc.StartCastingResponse.Parser, new[]{ "Session", "FailedResult" }, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Cast.Internal.Rpc.CastSessionFailedResult), global::DotNetBrowser.Cast.Internal.Rpc.CastSessionFailedResult.Parser, new[]{ "ErrorMessage", "Code" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Cast.Internal.Rpc.PresentationRequest), global::DotNetBrowser.Cast.Internal.Rpc.PresentationRequest.Parser, new[]{ "PresentationUrl", "FrameId", "Origin" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Cast.Internal.Rpc.CastSessionDiscovered), global::DotNetBrowser.Cast.Internal.Rpc.CastSessionDiscovered.Parser, new[]{ "ProfileId", "Session" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Cast.Internal.Rpc.CastSessionList), global::DotNetBrowser.Cast.Internal.Rpc.CastSessionList.Parser, new[]{ "Session" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
