/*
 * Builds and exposes the protobuf file descriptor for the proxy messages, so protobuf reflection
 * over ProxyConfig and SetProxyConfigRequest can find their fields and types. A static constructor
 * decodes an embedded serialized descriptor, links it to the descriptors of the files it depends
 * on, and stores the result in a static field that the Descriptor property returns. The runtime
 * runs that constructor once, before any static member of the class is first used, so callers
 * never see an unset descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Net.Internal.Rpc {

  /// <summary>Holder for reflection information generated from net/proxy.proto</summary>
  internal static class ProxyReflection {

    #region Descriptor
    /// <summary>
    /// The first read runs the static constructor, so the value returned here is already built.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and not changed anywhere else in this class.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static ProxyReflection() {
      // A malformed Base64 string makes this throw a FormatException, which fails the type
      // initializer and makes every later use of this class throw TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9uZXQvcHJveHkucHJvdG8SB3JwYy5uZXQaG2dvb2dsZS9wcm90b2J1Zi9l",
            "bXB0eS5wcm90bxoVcnBjL2lkZW50aWZpZXJzLnByb3RvIoICCgtQcm94eUNv",
            "bmZpZxInCgR0eXBlGAEgASgOMhkucnBjLm5ldC5Qcm94eUNvbmZpZy5UeXBl",
            "EhMKC3Byb3h5X3J1bGVzGAIgASgJEhgKEHByb3h5X2V4Y2VwdGlvbnMYAyAB",
            "KAkSFwoPYXV0b19jb25maWdfdXJsGAQgASgJIoEBCgRUeXBlEhQKEFRZUEVf",
            "VU5TUEVDSUZJRUQQABIKCgZTWVNURU0QARIKCgZESVJFQ1QQAhIPCgtBVVRP",
            "X0RFVEVDVBADEgcKA1BBQxAEEgoKBkNVU1RPTRAFGiWS4xohRG90TmV0QnJv",
            "d3Nlci5OZXQuUHJveHkuUHJveHlUeXBlImMKFVNldFByb3h5Q29uZmlnUmVx",
            "dWVzdBIeCgpwcm9maWxlX2lkGAEgASgLMgouUHJvZmlsZUlkEioKDHByb3h5",
            "X2NvbmZpZxgCIAEoCzIULnJwYy5uZXQuUHJveHlDb25maWcyewoFUHJveHkS",
            "QwoJU2V0Q29uZmlnEh4ucnBjLm5ldC5TZXRQcm94eUNvbmZpZ1JlcXVlc3Qa",
            "Fi5nb29nbGUucHJvdG9idWYuRW1wdHkSLQoJR2V0Q29uZmlnEgouUHJvZmls",
            "ZUlkGhQucnBjLm5ldC5Qcm94eUNvbmZpZ0JvCiZjb20udGVhbWRldi5qeGJy",
            "b3dzZXIubmV0LmludGVybmFsLnJwY0IKUHJveHlQcm90b6oCHkRvdE5ldEJy",
            "b3dzZXIuTmV0LkludGVybmFsLlJwY5IDCQgCwj4EEAMYAJLkGgpQcm94eVBy",
            "b3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3RvYnVmL2NwcF9mZWF0dXJl",
            "cy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
      // The dependency array supplies the Empty and identifiers descriptors, so imported types
      // such as ProfileId can resolve. Each GeneratedClrTypeInfo pairs a message class and its
      // parser with its property names, matched by position to the descriptor's fields, plus any
      // nested enum types. ProxyConfig lists its Type enum, and SetProxyConfigRequest lists none.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Net.Internal.Rpc.ProxyConfig), global::DotNetBrowser.Net.Internal.Rpc.ProxyConfig.Parser, new[]{ "Type", "ProxyRules", "ProxyExceptions", "AutoConfigUrl" }, null, new[]{ typeof(global::DotNetBrowser.Net.Internal.Rpc.ProxyConfig.Types.Type) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Net.Internal.Rpc.SetProxyConfigRequest), global::DotNetBrowser.Net.Internal.Rpc.SetProxyConfigRequest.Parser, new[]{ "ProfileId", "ProxyConfig" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
