#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Extensions.Internal.Rpc {

  /// <summary>Holder for reflection information generated from extension/extensions.proto</summary>
  internal static class ExtensionsReflection {
    #region Descriptor
    /// <summary>File descriptor for extension/extensions.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before this getter first executes, so the value is
      // already built. If construction threw, every access raises a TypeInitializationException
      // instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, inside the static constructor. Nothing else in the class writes it, so
    /// callers always share one descriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once per application domain and blocks other threads until it
    /// finishes. The order of work is decode first, then build, because FromGeneratedCode needs
    /// both the bytes and the dependency descriptors. Reading each dependency's Descriptor property
    /// triggers that class's own static initialization first.
    /// </summary>
    static ExtensionsReflection() {
      // The chunks are joined in order into one Base64 text and decoded into the serialized
      // descriptor bytes. The chunks must stay contiguous and in sequence. Any edit that breaks
      // the Base64 format throws a FormatException here and leaves the whole type unusable.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChpleHRlbnNpb24vZXh0ZW5zaW9ucy5wcm90bxIDcnBjGhVycGMvaWRlbnRp",
            "ZmllcnMucHJvdG8aG2dvb2dsZS9wcm90b2J1Zi9lbXB0eS5wcm90bxoccnBj",
            "L2V2ZW50X3N1YnNjcmlwdGlvbi5wcm90bxoocnBjL2V4dGVuc2lvbi9leHRl",
            "bnNpb25fcGVybWlzc2lvbi5wcm90byIwCg1FeHRlbnNpb25MaXN0Eh8KCWV4",
            "dGVuc2lvbhgBIAMoCzIMLkV4dGVuc2lvbklkIkcKF0luc3RhbGxFeHRlbnNp",
            "b25SZXF1ZXN0Eh4KCnByb2ZpbGVfaWQYASABKAsyCi5Qcm9maWxlSWQSDAoE",
            "ZmlsZRgCIAEoCSJbChhJbnN0YWxsRXh0ZW5zaW9uUmVzcG9uc2USJAoMZXh0",
            "ZW5zaW9uX2lkGAEgASgLMgwuRXh0ZW5zaW9uSWRIABIPCgVlcnJvchgCIAEo",
            "CUgAQggKBnJlc3VsdCJiChpVbmluc3RhbGxFeHRlbnNpb25SZXNwb25zZRIp",
            "CgdzdWNjZXNzGAEgASgLMhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5SAASDwoF",
            "ZXJyb3IYAiABKAlIAEIICgZyZXN1bHQipQQKEEluc3RhbGxFeHRlbnNpb24S",
            "GgoGdGFyZ2V0GAEgASgLMgouUHJvZmlsZUlkEhMKCXN1YnNjcmliZRgCIAEo",
            "CEgAEjAKB3JlcXVlc3QYAyABKAsyHS5ycGMuSW5zdGFsbEV4dGVuc2lvbi5S",
            "ZXF1ZXN0SAASMgoIcmVzcG9uc2UYBCABKAsyHi5ycGMuSW5zdGFsbEV4dGVu",
            "c2lvbi5SZXNwb25zZUgAGpMCCgdSZXF1ZXN0EiIKDGV4dGVuc2lvbl9pZBgB",
            "IAEoCzIMLkV4dGVuc2lvbklkEhYKDmV4dGVuc2lvbl9uYW1lGAIgASgJEhkK",
            "EWV4dGVuc2lvbl92ZXJzaW9uGAMgASgJEhoKEmV4dGVuc2lvbl9jcnhfZmls",
            "ZRgEIAEoCRI4CgtwZXJtaXNzaW9ucxgFIAMoDjIjLnJwYy5leHRlbnNpb25z",
            "LkV4dGVuc2lvblBlcm1pc3Npb24SDAoEaG9zdBgGIAMoCTpN8uIaSWNvbS50",
            "ZWFtZGV2Lmp4YnJvd3Nlci5leHRlbnNpb25zLmNhbGxiYWNrLkluc3RhbGxF",
            "eHRlbnNpb25DYWxsYmFjay5QYXJhbXMaWwoIUmVzcG9uc2USJwoHaW5zdGFs",
            "bBgBIAEoCzIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRImCgZjYW5jZWwYAiAB",
            "KAsyFi5nb29nbGUucHJvdG9idWYuRW1wdHlCBwoFc3RhZ2UilwMKElVuaW5z",
            "dGFsbEV4dGVuc2lvbhIaCgZ0YXJnZXQYASABKAsyCi5Qcm9maWxlSWQSEwoJ",
            "c3Vic2NyaWJlGAMgASgISAASMgoHcmVxdWVzdBgEIAEoCzIfLnJwYy5Vbmlu",
            "c3RhbGxFeHRlbnNpb24uUmVxdWVzdEgAEjQKCHJlc3BvbnNlGAUgASgLMiAu",
            "cnBjLlVuaW5zdGFsbEV4dGVuc2lvbi5SZXNwb25zZUgAGn4KB1JlcXVlc3QS",
            "IgoMZXh0ZW5zaW9uX2lkGAEgASgLMgwuRXh0ZW5zaW9uSWQ6T/LiGktjb20u",
            "dGVhbWRldi5qeGJyb3dzZXIuZXh0ZW5zaW9ucy5jYWxsYmFjay5Vbmluc3Rh",
            "bGxFeHRlbnNpb25DYWxsYmFjay5QYXJhbXMaXQoIUmVzcG9uc2USKQoJdW5p",
            "bnN0YWxsGAEgASgLMhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5EiYKBmNhbmNl",
            "bBgCIAEoCzIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eUIHCgVzdGFnZSJ3ChJF",
            "eHRlbnNpb25JbnN0YWxsZWQSIgoMZXh0ZW5zaW9uX2lkGAEgASgLMgwuRXh0",
            "ZW5zaW9uSWQ6PfLiGjljb20udGVhbWRldi5qeGJyb3dzZXIuZXh0ZW5zaW9u",
            "cy5ldmVudC5FeHRlbnNpb25JbnN0YWxsZWQicwoQRXh0ZW5zaW9uVXBkYXRl",
            "ZBIiCgxleHRlbnNpb25faWQYASABKAsyDC5FeHRlbnNpb25JZDo78uIaN2Nv",
            "bS50ZWFtZGV2Lmp4YnJvd3Nlci5leHRlbnNpb25zLmV2ZW50LkV4dGVuc2lv",
            "blVwZGF0ZWQiewoURXh0ZW5zaW9uVW5pbnN0YWxsZWQSIgoMZXh0ZW5zaW9u",
            "X2lkGAEgASgLMgwuRXh0ZW5zaW9uSWQ6P/LiGjtjb20udGVhbWRldi5qeGJy",
            "b3dzZXIuZXh0ZW5zaW9ucy5ldmVudC5FeHRlbnNpb25Vbmluc3RhbGxlZDLE",
            "BAoKRXh0ZW5zaW9ucxIvCg1HZXRFeHRlbnNpb25zEgouUHJvZmlsZUlkGhIu",
            "cnBjLkV4dGVuc2lvbkxpc3QSRgoHSW5zdGFsbBIcLnJwYy5JbnN0YWxsRXh0",
            "ZW5zaW9uUmVxdWVzdBodLnJwYy5JbnN0YWxsRXh0ZW5zaW9uUmVzcG9uc2US",
            "OgoJVW5pbnN0YWxsEgwuRXh0ZW5zaW9uSWQaHy5ycGMuVW5pbnN0YWxsRXh0",
            "ZW5zaW9uUmVzcG9uc2USTAoUT25Vbmluc3RhbGxFeHRlbnNpb24SFy5ycGMu",
            "VW5pbnN0YWxsRXh0ZW5zaW9uGhcucnBjLlVuaW5zdGFsbEV4dGVuc2lvbigB",
            "MAESRgoST25JbnN0YWxsRXh0ZW5zaW9uEhUucnBjLkluc3RhbGxFeHRlbnNp",
            "b24aFS5ycGMuSW5zdGFsbEV4dGVuc2lvbigBMAESTQoWV2hlbkV4dGVuc2lv",
            "bkluc3RhbGxlZBIWLnJwYy5FdmVudFN1YnNjcmlwdGlvbhoXLnJwYy5FeHRl",
            "bnNpb25JbnN0YWxsZWQoATABEkkKFFdoZW5FeHRlbnNpb25VcGRhdGVkEhYu",
            "cnBjLkV2ZW50U3Vic2NyaXB0aW9uGhUucnBjLkV4dGVuc2lvblVwZGF0ZWQo",
            "ATABElEKGFdoZW5FeHRlbnNpb25Vbmluc3RhbGxlZBIWLnJwYy5FdmVudFN1",
            "YnNjcmlwdGlvbhoZLnJwYy5FeHRlbnNpb25Vbmluc3RhbGxlZCgBMAFChwEK",
            "LWNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5leHRlbnNpb25zLmludGVybmFsLnJw",
            "Y0IPRXh0ZW5zaW9uc1Byb3RvqgIlRG90TmV0QnJvd3Nlci5FeHRlbnNpb25z",
            "LkludGVybmFsLlJwY5IDCQgCwj4EEAMYAJLkGg9FeHRlbnNpb25zUHJvdG9i",
            "CGVkaXRpb25zcOkHeiJnb29nbGUvcHJvdG9idWYvY3BwX2ZlYXR1cmVzLnBy",
            "b3RvehFycGMvb3B0aW9ucy5wcm90bw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::DotNetBrowser.Event.Internal.Rpc.EventSubscriptionReflection.Descriptor, global::DotNetBrowser.Extensions.Internal.ExtensionPermissionReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionList), global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionList.Parser, new[]{ "Extension" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Extensions.Internal.Rpc.InstallExtensionRequest), global::DotNetBrowser.Extensions.Internal.Rpc.InstallExtensionRequest.Parser, new[]{ "ProfileId", "File" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Extensions.Internal.Rpc.InstallExtensionResponse), global::DotNetBrowser.Extensions.Internal.Rpc.InstallExtensionResponse.Parser, new[]{ "ExtensionId", "Error" }, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Extensions.Internal.Rpc.UninstallExtensionResponse), global::DotNetBrowser.Extensions.Internal.Rpc.UninstallExtensionResponse.Parser, new[]{ "Success", "Error" }, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Extensions.Internal.Rpc.InstallExtension), global::DotNetBrowser.Extensions.Internal.Rpc.InstallExtension.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Extensions.Internal.Rpc.InstallExtension.Types.Request), global::DotNetBrowser.Extensions.Internal.Rpc.InstallExtension.Types.Request.Parser, new[]{ "ExtensionId", "ExtensionName", "ExtensionVersion", "ExtensionCrxFile", "Permissions", "Host" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Extensions.Internal.Rpc.InstallExtension.Types.Response), global::DotNetBrowser.Extensions.Internal.Rpc.InstallExtension.Types.Response.Parser, new[]{ "Install", "Cancel" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Extensions.Internal.Rpc.UninstallExtension), global::DotNetBrowser.Extensions.Internal.Rpc.UninstallExtension.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Extensions.Internal.Rpc.UninstallExtension.Types.Request), global::DotNetBrowser.Extensions.Internal.Rpc.UninstallExtension.Types.Request.Parser, new[]{ "ExtensionId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Extensions.Internal.Rpc.UninstallExtension.Types.Response), global::DotNetBrowser.Extensions.Internal.Rpc.UninstallExtension.Types.Response.Parser, new[]{ "Uninstall", "Cancel" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionInstalled), global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionInstalled.Parser, new[]{ "ExtensionId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionUpdated), global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionUpdated.Parser, new[]{ "ExtensionId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionUninstalled), global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionUninstalled.Parser, new[]{ "ExtensionId" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
