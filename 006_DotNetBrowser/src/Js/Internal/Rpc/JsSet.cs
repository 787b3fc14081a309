using System.Diagnostics;
using System.CodeDom.Compiler;
using DotNetBrowser.Internals.Ipc;

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace DotNetBrowser.Js.Internal.Rpc
{
    [DebuggerNonUserCode]
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal class JsPromiseCallbacks : IRpcCallbacksStub<IJsPromiseCommands, IJsPromiseCallbacks>, IRpcCallbacks<IJsPromiseCallbacks>, IJsPromiseCallbacks
    {
        public IJsPromiseCallbacks Implementation { get; set; }

        public void Bind(IJsPromiseCommands commands) { }
    }
}

#region Designer generated code

#pragma warning disable 1591, 0612, 3021
namespace DotNetBrowser.Js.Internal.Rpc
{
  internal static class JsSetReflection
  {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor
    {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static JsSetReflection()
    {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9qcy9qc19zZXQucHJvdG8SA3JwYxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBw",
            "ZXJzLnByb3RvGhtnb29nbGUvcHJvdG9idWYvZW1wdHkucHJvdG8aFXJwYy9q",
            "cy9qc192YWx1ZS5wcm90bxoVcnBjL2lkZW50aWZpZXJzLnByb3RvIkkKDEpz",
            "U2V0UmVxdWVzdBIeCglvYmplY3RfaWQYASABKAsyCy5Kc09iamVjdElkEhkK",
            "A2tleRgCIAEoCzIMLnJwYy5Kc1ZhbHVlMrECCgVKc1NldBIwCgNBZGQSES5y",
            "cGMuSnNTZXRSZXF1ZXN0GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5EjQKA0hh",
            "cxIRLnJwYy5Kc1NldFJlcXVlc3QaGi5nb29nbGUucHJvdG9idWYuQm9vbFZh",
            "bHVlEjcKBkRlbGV0ZRIRLnJwYy5Kc1NldFJlcXVlc3QaGi5nb29nbGUucHJv",
            "dG9idWYuQm9vbFZhbHVlEjEKBFNpemUSCy5Kc09iamVjdElkGhwuZ29vZ2xl",
            "LnByb3RvYnVmLlVJbnQ2NFZhbHVlEiwKBUNsZWFyEgsuSnNPYmplY3RJZBoW",
            "Lmdvb2dsZS5wcm90b2J1Zi5FbXB0eRImCghHZXRJdGVtcxILLkpzT2JqZWN0",
            "SWQaDS5ycGMuSnNWYWx1ZXNCbQolY29tLnRlYW1kZXYuanhicm93c2VyLmpz",
            "LmludGVybmFsLnJwY0IKSnNTZXRQcm90b6oCHURvdE5ldEJyb3dzZXIuSnMu",
            "SW50ZXJuYWwuUnBjkgMJCALCPgQQAxgAkuQaCkpzU2V0UHJvdG9iCGVkaXRp",
            "b25zcOkHeiJnb29nbGUvcHJvdG9idWYvY3BwX2ZlYXR1cmVzLnByb3RvehFy",
            "cGMvb3B0aW9ucy5wcm90bw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::DotNetBrowser.Js.Internal.Rpc.JsValueReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.JsSetRequest), global::DotNetBrowser.Js.Internal.Rpc.JsSetRequest.Parser, new[]{ "ObjectId", "Key" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
