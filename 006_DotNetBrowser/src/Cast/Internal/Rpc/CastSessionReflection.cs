#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Cast.Internal.Rpc {

  /// <summary>Holder for reflection information generated from cast/cast_session.proto</summary>
  internal static class CastSessionReflection {
    #region Descriptor

    /// <summary>
    /// Stays null until the static constructor assigns it, and nothing reassigns it afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The first read triggers the static constructor, so callers get a fully built descriptor. If
    /// that constructor threw, every read raises TypeInitializationException instead.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion

    #region Static constructor

    static CastSessionReflection() {
      // Text that is not valid Base64 makes FromBase64String throw FormatException, which leaves
      // the whole type unusable for the rest of the process.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdjYXN0L2Nhc3Rfc2Vzc2lvbi5wcm90bxIDcnBjGhVycGMvaWRlbnRpZmll",
            "cnMucHJvdG8aGHJwYy9jYXN0L2Nhc3RfbW9kZS5wcm90bxoccnBjL2V2ZW50",
            "X3N1YnNjcmlwdGlvbi5wcm90bxobZ29vZ2xlL3Byb3RvYnVmL2VtcHR5LnBy",
            "b3RvGh5nb29nbGUvcHJvdG9idWYvd3JhcHBlcnMucHJvdG8iiAEKD0Nhc3RT",
            "ZXNzaW9uSW5mbxIaCgJpZBgBIAEoCzIOLkNhc3RTZXNzaW9uSWQSJQoLcmVj",
            "ZWl2ZXJfaWQYAiABKAsyEC5NZWRpYVJlY2VpdmVySWQSIAoEbW9kZRgEIAEo",
            "DjISLnJwYy5jYXN0LkNhc3RNb2RlEhAKCGlzX2xvY2FsGAUgASgIIlwKFlN0",
            "b3BDYXN0U2Vzc2lvblJlcXVlc3QSHgoKcHJvZmlsZV9pZBgBIAEoCzIKLlBy",
            "b2ZpbGVJZBIiCgpzZXNzaW9uX2lkGAIgASgLMg4uQ2FzdFNlc3Npb25JZCJf",
            "ChlDYXN0U2Vzc2lvbkRldGFpbHNSZXF1ZXN0Eh4KCnByb2ZpbGVfaWQYASAB",
            "KAsyCi5Qcm9maWxlSWQSIgoKc2Vzc2lvbl9pZBgCIAEoCzIOLkNhc3RTZXNz",
            "aW9uSWQikQEKEkNhc3RTZXNzaW9uU3RvcHBlZBIeCgpwcm9maWxlX2lkGAEg",
            "ASgLMgouUHJvZmlsZUlkEiIKCnNlc3Npb25faWQYAiABKAsyDi5DYXN0U2Vz",
            "c2lvbklkOjfy4hozY29tLnRlYW1kZXYuanhicm93c2VyLmNhc3QuZXZlbnQu",
            "Q2FzdFNlc3Npb25TdG9wcGVkMrACCgtDYXN0U2Vzc2lvbhJOCg5HZXREZXNj",
            "cmlwdGlvbhIeLnJwYy5DYXN0U2Vzc2lvbkRldGFpbHNSZXF1ZXN0GhwuZ29v",
            "Z2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEkUKB0lzQWxpdmUSHi5ycGMuQ2Fz",
            "dFNlc3Npb25EZXRhaWxzUmVxdWVzdBoaLmdvb2dsZS5wcm90b2J1Zi5Cb29s",
            "VmFsdWUSOwoEU3RvcBIbLnJwYy5TdG9wQ2FzdFNlc3Npb25SZXF1ZXN0GhYu",
            "Z29vZ2xlLnByb3RvYnVmLkVtcHR5Ek0KFldoZW5DYXN0U2Vzc2lvblN0b3Bw",
            "ZWQSFi5ycGMuRXZlbnRTdWJzY3JpcHRpb24aFy5ycGMuQ2FzdFNlc3Npb25T",
            "dG9wcGVkKAEwAUJ9Cidjb20udGVhbWRldi5qeGJyb3dzZXIuY2FzdC5pbnRl",
            "cm5hbC5ycGNCEENhc3RTZXNzaW9uUHJvdG+qAh9Eb3ROZXRCcm93c2VyLkNh",
            "c3QuSW50ZXJuYWwuUnBjkgMJCALCPgQQAxgAkuQaEENhc3RTZXNzaW9uUHJv",
            "dG9iCGVkaXRpb25zcOkHeiJnb29nbGUvcHJvdG9idWYvY3BwX2ZlYXR1cmVz",
            "LnByb3RvehFycGMvb3B0aW9ucy5wcm90bw=="));
      // Reading each dependency's Descriptor runs that class's own static constructor first, so
      // those descriptors exist before this file is cross-linked against them. The two leading
      // nulls mean there are no top-level enums or extensions. Each nested entry pairs a message
      // class and its parser with property names in field order, so CastSessionInfo maps to Id,
      // ReceiverId, Mode and IsLocal.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Cast.Rpc.CastModeReflection.Descriptor, global::DotNetBrowser.Event.Internal.Rpc.EventSubscriptionReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Cast.Internal.Rpc.CastSessionInfo), global::DotNetBrowser.Cast.Internal.Rpc.CastSessionInfo.Parser, new[]{ "Id", "ReceiverId", "Mode", "IsLocal" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Cast.Internal.Rpc.StopCastSessionRequest), global::DotNetBrowser.Cast.Internal.Rpc.StopCastSessionRequest.Parser, new[]{ "ProfileId", "SessionId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Cast.Internal.Rpc.CastSessionDetailsRequest), global::DotNetBrowser.Cast.Internal.Rpc.CastSessionDetailsRequest.Parser, new[]{ "ProfileId", "SessionId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Cast.Internal.Rpc.CastSessionStopped), global::DotNetBrowser.Cast.Internal.Rpc.CastSessionStopped.Parser, new[]{ "ProfileId", "SessionId" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
