#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Profile.Internal.Rpc {

  /// <summary>Holder for reflection information generated from profile/profile.proto</summary>
  internal static class ProfileReflection {

    #region Descriptor
    /// <summary>File descriptor for profile/profile.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the cached field with no lazy creation or null check. The value is non-null only
      // because the static constructor has already assigned it by the time any static member is
      // touched.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor shown below and never changed afterwards. Every
    /// caller therefore shares this single descriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this exactly once per application domain and makes concurrent first accesses
    /// wait for it to finish. If anything inside throws, the type becomes unusable: every later
    /// access rethrows a TypeInitializationException instead of retrying.
    /// </summary>
    static ProfileReflection() {
      // The chunks are joined into one string before decoding, so the split points carry no
      // meaning and any chunk may be cut mid-token. Convert.FromBase64String throws
      // FormatException if the joined text is not valid base64. That error would surface through
      // the static-constructor failure described above.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVwcm9maWxlL3Byb2ZpbGUucHJvdG8SA3JwYxobZ29vZ2xlL3Byb3RvYnVm",
            "L2VtcHR5LnByb3RvGh5nb29nbGUvcHJvdG9idWYvd3JhcHBlcnMucHJvdG8a",
            "JXJwYy9icm93c2VyL3VzZXJfYWdlbnRfbWV0YWRhdGEucHJvdG8aFXJwYy9p",
            "ZGVudGlmaWVycy5wcm90bxoYcnBjL2lvL2ZpbGVfc3lzdGVtLnByb3RvGhdy",
            "cGMvbmV0L2hvc3RfcG9ydC5wcm90bxoccnBjL2V2ZW50X3N1YnNjcmlwdGlv",
            "bi5wcm90bxoYcnBjL3RpbWUvdGltZXN0YW1wLnByb3RvGh9ycGMvZW5naW5l",
            "L3JlbmRlcmluZ19tb2RlLnByb3RvInoKDkJyb3dzZXJPcHRpb25zEhwKCWVu",
            "Z2luZV9pZBgBIAEoCzIJLkVuZ2luZUlkEh4KCnByb2ZpbGVfaWQYAiABKAsy",
            "Ci5Qcm9maWxlSWQSKgoOcmVuZGVyaW5nX21vZGUYAyABKA4yEi5ycGMuUmVu",
            "ZGVyaW5nTW9kZSJTChhTZXRBY2NlcHRMYW5ndWFnZVJlcXVlc3QSHgoKcHJv",
            "ZmlsZV9pZBgBIAEoCzIKLlByb2ZpbGVJZBIXCg9hY2NlcHRfbGFuZ3VhZ2UY",
            "AiABKAki7AMKDEF1dGhlbnRpY2F0ZRIaCgZ0YXJnZXQYASABKAsyCi5Qcm9m",
            "aWxlSWQSEwoJc3Vic2NyaWJlGAIgASgISAASLAoHcmVxdWVzdBgDIAEoCzIZ",
            "LnJwYy5BdXRoZW50aWNhdGUuUmVxdWVzdEgAEi4KCHJlc3BvbnNlGAQgASgL",
            "MhoucnBjLkF1dGhlbnRpY2F0ZS5SZXNwb25zZUgAGtEBCgdSZXF1ZXN0EgsK",
            "A3VybBgBIAEoCRIOCgZzY2hlbWUYAiABKAkSJAoJaG9zdF9wb3J0GAMgASgL",
            "MhEucnBjLm5ldC5Ib3N0UG9ydBIQCghpc19wcm94eRgEIAEoCBIeCgpicm93",
            "c2VyX2lkGAUgASgLMgouQnJvd3NlcklkEg0KBXJlYWxtGAYgASgJOkLy4ho+",
            "Y29tLnRlYW1kZXYuanhicm93c2VyLm5ldC5jYWxsYmFjay5BdXRoZW50aWNh",
            "dGVDYWxsYmFjay5QYXJhbXMacAoIUmVzcG9uc2USMAoRYXV0aGVudGljYXRl",
            "X3dpdGgYASABKAsyEy5ycGMuVXNlckNyZWRlbnRpYWxIABIoCgZjYW5jZWwY",
            "AiABKAsyFi5nb29nbGUucHJvdG9idWYuRW1wdHlIAEIICgZhY3Rpb25CBwoF",
            "c3RhZ2UiQQoOVXNlckNyZWRlbnRpYWwSFwoJdXNlcl9uYW1lGAEgASgJQgSA",
            "4RoBEhYKCHBhc3N3b3JkGAIgASgJQgSA4RoBIoQDCg1DYW5BY2Nlc3NGaWxl",
            "EhoKBnRhcmdldBgBIAEoCzIKLlByb2ZpbGVJZBITCglzdWJzY3JpYmUYAiAB",
            "KAhIABItCgdyZXF1ZXN0GAMgASgLMhoucnBjLkNhbkFjY2Vzc0ZpbGUuUmVx",
            "dWVzdEgAEi8KCHJlc3BvbnNlGAQgASgLMhsucnBjLkNhbkFjY2Vzc0ZpbGUu",
            "UmVzcG9uc2VIABp5CgdSZXF1ZXN0EikKEmFic29sdXRlX2ZpbGVfcGF0aBgB",
            "IAEoCzINLnJwYy5GaWxlUGF0aDpD8uIaP2NvbS50ZWFtZGV2Lmp4YnJvd3Nl",
            "ci5uZXQuY2FsbGJhY2suQ2FuQWNjZXNzRmlsZUNhbGxiYWNrLlBhcmFtcxpe",
            "CghSZXNwb25zZRILCgNjYW4YASABKAg6RfLiGkFjb20udGVhbWRldi5qeGJy",
            "b3dzZXIubmV0LmNhbGxiYWNrLkNhbkFjY2Vzc0ZpbGVDYWxsYmFjay5SZXNw",
            "b25zZUIHCgVzdGFnZSKSAQoOTmV0d29ya0NoYW5nZWQSHgoKcHJvZmlsZV9p",
            "ZBgBIAEoCzIKLlByb2ZpbGVJZBIsCg9jb25uZWN0aW9uX3R5cGUYAiABKA4y",
            "Ey5ycGMuQ29ubmVjdGlvblR5cGU6MvLiGi5jb20udGVhbWRldi5qeGJyb3dz",
            "ZXIubmV0LmV2ZW50Lk5ldHdvcmtDaGFuZ2VkImsKF0NsZWFyUHJvZmlsZURh",
            "dGFSZXF1ZXN0EhYKAmlkGAEgASgLMgouUHJvZmlsZUlkEhwKBGZyb20YAiAB",
            "KAsyDi5ycGMuVGltZXN0YW1wEhoKAnRvGAMgASgLMg4ucnBjLlRpbWVzdGFt",
            "cCqDAwoOQ29ubmVjdGlvblR5cGUSHwobQ09OTkVDVElPTl9UWVBFX1VOU1BF",
            "Q0lGSUVEEAASFwoHVFlQRV8yRxABGgqa4xoGVHlwZTJHEhcKB1RZUEVfM0cQ",
            "AhoKmuMaBlR5cGUzRxIXCgdUWVBFXzRHEAMaCprjGgZUeXBlNEcSFwoHVFlQ",
            "RV81RxAEGgqa4xoGVHlwZTVHEiEKDlRZUEVfQkxVRVRPT1RIEAUaDZrjGglC",
            "bHVldG9vdGgSHwoNVFlQRV9FVEhFUk5FVBAGGgya4xoIRXRoZXJuZXQSFwoJ",
            "VFlQRV9OT05FEAcaCJrjGgROb25lEh0KDFRZUEVfVU5LTk9XThAIGgua4xoH",
            "VW5rbm93bhIXCglUWVBFX1dJRkkQCRoImuMaBFdpZmkaV4rjGihjb20udGVh",
            "bWRldi5qeGJyb3dzZXIubmV0LkNvbm5lY3Rpb25UeXBlkuMaJ0RvdE5ldEJy",
            "b3dzZXIuTmV0LkV2ZW50cy5Db25uZWN0aW9uVHlwZTKKBgoHUHJvZmlsZRIw",
            "CgRQYXRoEgouUHJvZmlsZUlkGhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1Zh",
            "bHVlEjAKBE5hbWUSCi5Qcm9maWxlSWQaHC5nb29nbGUucHJvdG9idWYuU3Ry",
            "aW5nVmFsdWUSNQoLSXNJbmNvZ25pdG8SCi5Qcm9maWxlSWQaGi5nb29nbGUu",
            "cHJvdG9idWYuQm9vbFZhbHVlEjMKCUlzRGVmYXVsdBIKLlByb2ZpbGVJZBoa",
            "Lmdvb2dsZS5wcm90b2J1Zi5Cb29sVmFsdWUSMAoNQ3JlYXRlQnJvd3NlchIT",
            "LnJwYy5Ccm93c2VyT3B0aW9ucxoKLkJyb3dzZXJJZBJKChFTZXRBY2NlcHRM",
            "YW5ndWFnZRIdLnJwYy5TZXRBY2NlcHRMYW5ndWFnZVJlcXVlc3QaFi5nb29n",
            "bGUucHJvdG9idWYuRW1wdHkSPQoRR2V0QWNjZXB0TGFuZ3VhZ2USCi5Qcm9m",
            "aWxlSWQaHC5nb29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSOAoMR2V0VXNl",
            "ckFnZW50EgouUHJvZmlsZUlkGhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1Zh",
            "bHVlEjoKFEdldFVzZXJBZ2VudE1ldGFkYXRhEgouUHJvZmlsZUlkGhYucnBj",
            "LlVzZXJBZ2VudE1ldGFkYXRhEjoKFENsZWFyQWxsQnJvd3NpbmdEYXRhEgou",
            "UHJvZmlsZUlkGhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5EkUKEldoZW5OZXR3",
            "b3JrQ2hhbmdlZBIWLnJwYy5FdmVudFN1YnNjcmlwdGlvbhoTLnJwYy5OZXR3",
            "b3JrQ2hhbmdlZCgBMAESPQoPT25DYW5BY2Nlc3NGaWxlEhIucnBjLkNhbkFj",
            "Y2Vzc0ZpbGUaEi5ycGMuQ2FuQWNjZXNzRmlsZSgBMAESOgoOT25BdXRoZW50",
            "aWNhdGUSES5ycGMuQXV0aGVudGljYXRlGhEucnBjLkF1dGhlbnRpY2F0ZSgB",
            "MAFCewoqY29tLnRlYW1kZXYuanhicm93c2VyLnByb2ZpbGUuaW50ZXJuYWwu",
            "cnBjQgxQcm9maWxlUHJvdG+qAiJEb3ROZXRCcm93c2VyLlByb2ZpbGUuSW50",
            "ZXJuYWwuUnBjkgMJCALCPgQQAxgAkuQaDFByb2ZpbGVQcm90b2IIZWRpdGlv",
            "bnNw6Qd6Imdvb2dsZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96EXJw",
            "Yy9vcHRpb25zLnByb3Rv"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::DotNetBrowser.Browser.Internal.Rpc.UserAgentMetadataReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Io.Internal.Rpc.FileSystemReflection.Descriptor, global::DotNetBrowser.Net.Internal.Rpc.HostPortReflection.Descriptor, global::DotNetBrowser.Event.Internal.Rpc.EventSubscriptionReflection.Descriptor, global::DotNetBrowser.Time.Internal.Rpc.TimestampReflection.Descriptor, global::DotNetBrowser.Engine.Internal.Rpc.RenderingModeReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Profile.Internal.Rpc.ConnectionType), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Profile.Internal.Rpc.BrowserOptions), global::DotNetBrowser.Profile.Internal.Rpc.BrowserOptions.Parser, new[]{ "EngineId", "ProfileId", "RenderingMode" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Profile.Internal.Rpc.SetAcceptLanguageRequest), global::DotNetBrowser.Profile.Internal.Rpc.SetAcceptLanguageRequest.Parser, new[]{ "ProfileId", "AcceptLanguage" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Profile.Internal.Rpc.Authenticate), global::DotNetBrowser.Profile.Internal.Rpc.Authenticate.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Profile.Internal.Rpc.Authenticate.Types.Request), global::DotNetBrowser.Profile.Internal.Rpc.Authenticate.Types.Request.Parser, new[]{ "Url", "Scheme", "HostPort", "IsProxy", "BrowserId", "Realm" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Profile.Internal.Rpc.Authenticate.Types.Response), global::DotNetBrowser.Profile.Internal.Rpc.Authenticate.Types.Response.Parser, new[]{ "AuthenticateWith", "Cancel" }, new[]{ "Action" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Profile.Internal.Rpc.UserCredential), global::DotNetBrowser.Profile.Internal.Rpc.UserCredential.Parser, new[]{ "UserName", "Password" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Profile.Internal.Rpc.CanAccessFile), global::DotNetBrowser.Profile.Internal.Rpc.CanAccessFile.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Profile.Internal.Rpc.CanAccessFile.Types.Request), global::DotNetBrowser.Profile.Internal.Rpc.CanAccessFile.Types.Request.Parser, new[]{ "AbsoluteFilePath" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Profile.Internal.Rpc.CanAccessFile.Types.Response), global::DotNetBrowser.Profile.Internal.Rpc.CanAccessFile.Types.Response.Parser, new[]{ "Can" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Profile.Internal.Rpc.NetworkChanged), global::DotNetBrowser.Profile.Internal.Rpc.NetworkChanged.Parser, new[]{ "ProfileId", "ConnectionType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Profile.Internal.Rpc.ClearProfileDataRequest), global::DotNetBrowser.Profile.Internal.Rpc.ClearProfileDataRequest.Parser, new[]{ "Id", "From", "To" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
