/*
 * Builds the descriptor for the Widevine RPC schema, which depends on three other descriptors and
 * defines the WidevineActivationStatusValue message. Reading those dependencies' Descriptor
 * properties inside the static constructor triggers their own initialization first, so the
 * dependency graph is built bottom-up. FromGeneratedCode then ties the decoded schema to the
 * generated message class and its parser.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace DotNetBrowser.Engine.Internal.Rpc {

  /// <summary>Holder for reflection information generated from engine/widevine.proto</summary>
  internal static class WidevineReflection {

    #region Descriptor
    /// <summary>File descriptor for engine/widevine.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static WidevineReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
        "ChVlbmdpbmUvd2lkZXZpbmUucHJvdG8SA3JwYxoeZ29vZ2xlL3Byb3RvYnVm" +
        "L3dyYXBwZXJzLnByb3RvGhVycGMvaWRlbnRpZmllcnMucHJvdG8aK3JwYy9l" +
        "bmdpbmUvd2lkZXZpbmVfYWN0aXZhdGlvbl9zdGF0dXMucHJvdG8iTQodV2lk" +
        "ZXZpbmVBY3RpdmF0aW9uU3RhdHVzVmFsdWUSLAoFdmFsdWUYASABKA4yHS5y" +
        "cGMuV2lkZXZpbmVBY3RpdmF0aW9uU3RhdHVzMnsKCFdpZGV2aW5lEjkKCEFj" +
        "dGl2YXRlEgkuRW5naW5lSWQaIi5ycGMuV2lkZXZpbmVBY3RpdmF0aW9uU3Rh" +
        "dHVzVmFsdWUSNAoLSXNBY3RpdmF0ZWQSCS5FbmdpbmVJZBoaLmdvb2dsZS5w" +
        "cm90b2J1Zi5Cb29sVmFsdWVCdAoiY29tLnRlYW1kZXYuanhicm93c2VyLmlu" +
        "dGVybmFsLnJwY0INV2lkZXZpbmVQcm90b6oCIURvdE5ldEJyb3dzZXIuRW5n" +
        "aW5lLkludGVybmFsLlJwY5IDCQgCwj4EEAMYAJLkGg1XaWRldmluZVByb3Rv" +
        "YghlZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3RvYnVmL2NwcF9mZWF0dXJlcy5w" +
        "cm90b3oRcnBjL29wdGlvbnMucHJvdG8=");
      // The order of this array matters: FromGeneratedCode matches each entry by name against the
      // imports recorded in the serialized schema, in sequence. A missing or reordered entry
      // throws during type initialization.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Engine.Internal.Rpc.WidevineActivationStatusReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Engine.Internal.Rpc.WidevineActivationStatusValue), global::DotNetBrowser.Engine.Internal.Rpc.WidevineActivationStatusValue.Parser, new[]{ "Value" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
