/*
 * Builds the protobuf file descriptor for the cookie-store RPC messages once and exposes it
 * through Descriptor. The static constructor decodes an embedded serialized descriptor. It links
 * that descriptor to the descriptors of the files it depends on. It then binds one enum and five
 * message types to their generated CLR classes. Those dependency descriptors are read inside the
 * constructor, so their own reflection classes are initialized first.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Cookies.Internal.Rpc {

  /// <summary>Holder for reflection information generated from rpc/cookie/cookie_store.proto</summary>
  internal static partial class CookieStoreReflection {

    #region Descriptor
    /// <summary>
    /// Assigned only by the static constructor, and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs the static constructor before the first access to this property, so callers
    /// never see the field unassigned.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// The runtime runs this once per application domain and makes concurrent first callers wait
    /// for it. If any step throws, every later use of the class fails with a
    /// TypeInitializationException.
    /// </summary>
    static CookieStoreReflection() {
      // The literal pieces are joined and then Base64-decoded into one byte array holding the
      // serialized descriptor. Each piece must stay exactly as written, because changing or
      // reordering any of them corrupts the bytes that FromGeneratedCode parses.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chljb29raWUvY29va2llX3N0b3JlLnByb3RvEgNycGMaG2dvb2dsZS9wcm90",
            "b2J1Zi9lbXB0eS5wcm90bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnBy",
            "b3RvGhlycGMvcHJvZmlsZS9wcm9maWxlLnByb3RvGhdycGMvY29va2llL2Nv",
            "b2tpZS5wcm90bxoVcnBjL2lkZW50aWZpZXJzLnByb3RvImQKF0dldENvb2tp",
            "ZXNGb3JVcmxSZXF1ZXN0Eh4KCnByb2ZpbGVfaWQYASABKAsyCi5Qcm9maWxl",
            "SWQSKQoDdXJsGAIgASgLMhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVl",
            "IlIKE0RlbGV0ZUNvb2tpZVJlcXVlc3QSHgoKcHJvZmlsZV9pZBgBIAEoCzIK",
            "LlByb2ZpbGVJZBIbCgZjb29raWUYAiABKAsyCy5ycGMuQ29va2llIk8KEFNl",
            "dENvb2tpZVJlcXVlc3QSHgoKcHJvZmlsZV9pZBgBIAEoCzIKLlByb2ZpbGVJ",
            "ZBIbCgZjb29raWUYAiABKAsyCy5ycGMuQ29va2llImsKD1NldENvb2tpZVJl",
            "c3VsdBIpCgdzdWNjZXNzGAEgASgLMhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5",
            "SAASJAoFZXJyb3IYAiABKAsyEy5ycGMuU2V0Q29va2llRXJyb3JIAEIHCgV2",
            "YWx1ZSI8Cg5TZXRDb29raWVFcnJvchIqCgZyZWFzb24YASADKA4yGi5ycGMu",
            "Q29va2llRXhjbHVzaW9uUmVhc29uKqQBChVDb29raWVFeGNsdXNpb25SZWFz",
            "b24SJwojQ09PS0lFX0VYQ0xVU0lPTl9SRUFTT05fVU5TUEVDSUZJRUQQABIa",
            "ChZTQU1FU0lURV9OT05FX0lOU0VDVVJFEAESFAoQT1ZFUldSSVRFX1NFQ1VS",
            "RRACEhIKDklOVkFMSURfRE9NQUlOEAMSHAoYRVhDTFVTSU9OX1JFQVNPTl9V",
            "TktOT1dOEAQy9QIKC0Nvb2tpZVN0b3JlEioKBFNhdmUSCi5Qcm9maWxlSWQa",
            "Fi5nb29nbGUucHJvdG9idWYuRW1wdHkSLAoNR2V0QWxsQ29va2llcxIKLlBy",
            "b2ZpbGVJZBoPLnJwYy5Db29raWVMaXN0EkEKEEdldENvb2tpZXNGb3JVcmwS",
            "HC5ycGMuR2V0Q29va2llc0ZvclVybFJlcXVlc3QaDy5ycGMuQ29va2llTGlz",
            "dBJACgxEZWxldGVDb29raWUSGC5ycGMuRGVsZXRlQ29va2llUmVxdWVzdBoW",
            "Lmdvb2dsZS5wcm90b2J1Zi5FbXB0eRJNChBEZWxldGVBbGxDb29raWVzEhwu",
            "cnBjLkNsZWFyUHJvZmlsZURhdGFSZXF1ZXN0GhsuZ29vZ2xlLnByb3RvYnVm",
            "LkludDMyVmFsdWUSOAoJU2V0Q29va2llEhUucnBjLlNldENvb2tpZVJlcXVl",
            "c3QaFC5ycGMuU2V0Q29va2llUmVzdWx0QoIBCiljb20udGVhbWRldi5qeGJy",
            "b3dzZXIuY29va2llLmludGVybmFsLnJwY0IQQ29va2llU3RvcmVQcm90b6oC",
            "IkRvdE5ldEJyb3dzZXIuQ29va2llcy5JbnRlcm5hbC5ScGOSAwkIAsI+BBAD",
            "GACS5BoQQ29va2llU3RvcmVQcm90b2IIZWRpdGlvbnNw6Qd6Imdvb2dsZS9w",
            "cm90b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96EXJwYy9vcHRpb25zLnByb3Rv"));
      // The second argument supplies already-built descriptors for the types the serialized file
      // refers to. The type info binds the CookieExclusionReason enum and passes null because
      // there are no extensions. The message entries are matched by position to the messages in
      // the serialized data. Each entry lists property names in field order. SetCookieResult also
      // names the oneof "Value", which groups Success and Error so that at most one of them is
      // set.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::DotNetBrowser.Profile.Internal.Rpc.ProfileReflection.Descriptor, global::DotNetBrowser.Cookies.Internal.Rpc.CookieReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Cookies.Internal.Rpc.CookieExclusionReason), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Cookies.Internal.Rpc.GetCookiesForUrlRequest), global::DotNetBrowser.Cookies.Internal.Rpc.GetCookiesForUrlRequest.Parser, new[]{ "ProfileId", "Url" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Cookies.Internal.Rpc.DeleteCookieRequest), global::DotNetBrowser.Cookies.Internal.Rpc.DeleteCookieRequest.Parser, new[]{ "ProfileId", "Cookie" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Cookies.Internal.Rpc.SetCookieRequest), global::DotNetBrowser.Cookies.Internal.Rpc.SetCookieRequest.Parser, new[]{ "ProfileId", "Cookie" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Cookies.Internal.Rpc.SetCookieResult), global::DotNetBrowser.Cookies.Internal.Rpc.SetCookieResult.Parser, new[]{ "Success", "Error" }, new[]{ "Value" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Cookies.Internal.Rpc.SetCookieError), global::DotNetBrowser.Cookies.Internal.Rpc.SetCookieError.Parser, new[]{ "Reason" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
