/*
 * Builds the protobuf file descriptor for the password save and update RPC messages, which the
 * generated message classes need for reflection. The static constructor decodes an embedded
 * serialized descriptor and links it to the descriptors it imports: the shared identifier types
 * and Google's Empty. It then binds each message to its CLR type, parser, property names and oneof
 * names. Callers only read the cached result through Descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Passwords.Internal.Rpc {

  /// <summary>Holder for reflection information generated from passwords/passwords.proto</summary>
  internal static class PasswordsReflection {
    #region Descriptor
    /// <summary>File descriptor for passwords/passwords.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The CLR runs the static constructor before this getter is first reached. If building the
      // descriptor throws, every access fails with a TypeInitializationException rather than
      // returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and never changed afterwards, so all message types
    /// share one descriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this once per process and guards it against concurrent first use, so no locking
    /// is needed around descriptor.
    /// </summary>
    static PasswordsReflection() {
      // These bytes are the serialized descriptor emitted by the protobuf compiler. Editing them
      // by hand would put them out of step with the generated classes, and a malformed string
      // makes FromBase64String throw a FormatException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhwYXNzd29yZC9wYXNzd29yZHMucHJvdG8SA3JwYxoVcnBjL2lkZW50aWZp",
            "ZXJzLnByb3RvGhtnb29nbGUvcHJvdG9idWYvZW1wdHkucHJvdG8irAMKDFNh",
            "dmVQYXNzd29yZBIaCgZ0YXJnZXQYASABKAsyCi5Ccm93c2VySWQSEwoJc3Vi",
            "c2NyaWJlGAIgASgISAASLAoHcmVxdWVzdBgDIAEoCzIZLnJwYy5TYXZlUGFz",
            "c3dvcmQuUmVxdWVzdEgAEi4KCHJlc3BvbnNlGAQgASgLMhoucnBjLlNhdmVQ",
            "YXNzd29yZC5SZXNwb25zZUgAGm0KB1JlcXVlc3QSCwoDdXJsGAEgASgJEg0K",
            "BWxvZ2luGAIgASgJOkby4hpCY29tLnRlYW1kZXYuanhicm93c2VyLmJyb3dz",
            "ZXIuY2FsbGJhY2suU2F2ZVBhc3N3b3JkQ2FsbGJhY2suUGFyYW1zGpQBCghS",
            "ZXNwb25zZRImCgRzYXZlGAEgASgLMhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5",
            "SAASLAoKbmV2ZXJfc2F2ZRgCIAEoCzIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0",
            "eUgAEigKBmlnbm9yZRgDIAEoCzIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eUgA",
            "QggKBmFjdGlvbkIHCgVzdGFnZSKHAwoOVXBkYXRlUGFzc3dvcmQSGgoGdGFy",
            "Z2V0GAEgASgLMgouQnJvd3NlcklkEhMKCXN1YnNjcmliZRgCIAEoCEgAEi4K",
            "B3JlcXVlc3QYAyABKAsyGy5ycGMuVXBkYXRlUGFzc3dvcmQuUmVxdWVzdEgA",
            "EjAKCHJlc3BvbnNlGAQgASgLMhwucnBjLlVwZGF0ZVBhc3N3b3JkLlJlc3Bv",
            "bnNlSAAabwoHUmVxdWVzdBILCgN1cmwYASABKAkSDQoFbG9naW4YAiABKAk6",
            "SPLiGkRjb20udGVhbWRldi5qeGJyb3dzZXIuYnJvd3Nlci5jYWxsYmFjay5V",
            "cGRhdGVQYXNzd29yZENhbGxiYWNrLlBhcmFtcxpoCghSZXNwb25zZRIoCgZ1",
            "cGRhdGUYASABKAsyFi5nb29nbGUucHJvdG9idWYuRW1wdHlIABIoCgZpZ25v",
            "cmUYAiABKAsyFi5nb29nbGUucHJvdG9idWYuRW1wdHlIAEIICgZhY3Rpb25C",
            "BwoFc3RhZ2UyiQEKCVBhc3N3b3JkcxI6Cg5PblNhdmVQYXNzd29yZBIRLnJw",
            "Yy5TYXZlUGFzc3dvcmQaES5ycGMuU2F2ZVBhc3N3b3JkKAEwARJAChBPblVw",
            "ZGF0ZVBhc3N3b3JkEhMucnBjLlVwZGF0ZVBhc3N3b3JkGhMucnBjLlVwZGF0",
            "ZVBhc3N3b3JkKAEwAUKCAQorY29tLnRlYW1kZXYuanhicm93c2VyLnBhc3N3",
            "b3JkLmludGVybmFsLnJwY0IOUGFzc3dvcmRzUHJvdG+qAiREb3ROZXRCcm93",
            "c2VyLlBhc3N3b3Jkcy5JbnRlcm5hbC5ScGOSAwkIAsI+BBADGACS5BoOUGFz",
            "c3dvcmRzUHJvdG9iCGVkaXRpb25zcOkHeiJnb29nbGUvcHJvdG9idWYvY3Bw",
            "X2ZlYXR1cmVzLnByb3RvehFycGMvb3B0aW9ucy5wcm90bw=="));
      // The dependency array and the nested GeneratedClrTypeInfo entries must follow the order in
      // which the descriptor declares its imports and messages. Property names map to fields in
      // declaration order. SavePassword and UpdatePassword each have a Stage oneof, and each
      // nested Response has an Action oneof, so at most one member of each oneof is set at a time.
      // SavePassword.Response offers Save, NeverSave or Ignore, while UpdatePassword.Response
      // offers only Update or Ignore.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Passwords.Internal.Rpc.SavePassword), global::DotNetBrowser.Passwords.Internal.Rpc.SavePassword.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Passwords.Internal.Rpc.SavePassword.Types.Request), global::DotNetBrowser.Passwords.Internal.Rpc.SavePassword.Types.Request.Parser, new[]{ "Url", "Login" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Passwords.Internal.Rpc.SavePassword.Types.Response), global::DotNetBrowser.Passwords.Internal.Rpc.SavePassword.Types.Response.Parser, new[]{ "Save", "NeverSave", "Ignore" }, new[]{ "Action" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Passwords.Internal.Rpc.UpdatePassword), global::DotNetBrowser.Passwords.Internal.Rpc.UpdatePassword.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Passwords.Internal.Rpc.UpdatePassword.Types.Request), global::DotNetBrowser.Passwords.Internal.Rpc.UpdatePassword.Types.Request.Parser, new[]{ "Url", "Login" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Passwords.Internal.Rpc.UpdatePassword.Types.Response), global::DotNetBrowser.Passwords.Internal.Rpc.UpdatePassword.Types.Response.Parser, new[]{ "Update", "Ignore" }, new[]{ "Action" }, null, null, null)})
          }));
    }
    #endregion
  }
}

#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
