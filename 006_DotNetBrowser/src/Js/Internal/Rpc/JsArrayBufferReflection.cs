/*
 * Builds the protobuf FileDescriptor for the JavaScript ArrayBuffer RPC definitions and exposes it
 * through Descriptor. The static constructor decodes an embedded Base64 descriptor. It links that
 * descriptor against the wrapper well-known types and the shared identifiers descriptor. Reading
 * both Descriptor properties makes their files build first.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Js.Internal.Rpc {

  /// <summary>Holder for reflection information.</summary>
  internal static class JsArrayBufferReflection {

    #region Descriptor
    /// <summary>
    /// Assigned only by the static constructor and read back through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static JsArrayBufferReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chhqcy9qc19hcnJheV9idWZmZXIucHJvdG8SA3JwYxoeZ29vZ2xlL3Byb3Rv",
            "YnVmL3dyYXBwZXJzLnByb3RvGhVycGMvaWRlbnRpZmllcnMucHJvdG8yfAoN",
            "SnNBcnJheUJ1ZmZlchI1CglHZXRMZW5ndGgSCy5Kc09iamVjdElkGhsuZ29v",
            "Z2xlLnByb3RvYnVmLkludDY0VmFsdWUSNAoIR2V0Qnl0ZXMSCy5Kc09iamVj",
            "dElkGhsuZ29vZ2xlLnByb3RvYnVmLkJ5dGVzVmFsdWVCfQolY29tLnRlYW1k",
            "ZXYuanhicm93c2VyLmpzLmludGVybmFsLnJwY0ISSnNBcnJheUJ1ZmZlclBy",
            "b3RvqgIdRG90TmV0QnJvd3Nlci5Kcy5JbnRlcm5hbC5ScGOSAwkIAsI+BBAD",
            "GACS5BoSSnNBcnJheUJ1ZmZlclByb3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xl",
            "L3Byb3RvYnVmL2NwcF9mZWF0dXJlcy5wcm90b3oRcnBjL29wdGlvbnMucHJv",
            "dG8="));
      // The two dependencies let references into the wrapper and identifier files resolve. The
      // all-null type info binds no C# enums, extensions or message classes here.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
