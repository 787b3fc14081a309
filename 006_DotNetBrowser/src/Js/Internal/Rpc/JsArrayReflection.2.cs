/*
 * Builds the protobuf file descriptor for the JsArray schema and exposes it through Descriptor.
 * The static constructor decodes the embedded base64 text and links the result to three
 * descriptors built earlier: the standard wrapper types, the JsValue schema and the identifiers
 * schema. Nothing in this class maps the descriptor to CLR types, so it serves only as schema
 * information.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace DotNetBrowser.Js.Internal.Rpc {

  internal static class JsArrayReflection {
    #region Descriptor
    /// <summary>
    /// Written only by the static constructor, so every read through Descriptor sees the fully
    /// built descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static JsArrayReflection() {
      // Any change to these joined literals alters the decoded bytes, and malformed data makes
      // type initialization fail.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat("ChFqcy9qc19hcnJheS5wcm90bxIDcnBjGh5nb29nbGUvcHJvdG9idWYvd3Jh",
            "cHBlcnMucHJvdG8aFXJwYy9qcy9qc192YWx1ZS5wcm90bxoVcnBjL2lkZW50",
            "aWZpZXJzLnByb3RvMmkKB0pzQXJyYXkSNgoJR2V0TGVuZ3RoEgsuSnNPYmpl",
            "Y3RJZBocLmdvb2dsZS5wcm90b2J1Zi5VSW50NjRWYWx1ZRImCghHZXRJdGVt",
            "cxILLkpzT2JqZWN0SWQaDS5ycGMuSnNWYWx1ZXNCcQolY29tLnRlYW1kZXYu",
            "anhicm93c2VyLmpzLmludGVybmFsLnJwY0IMSnNBcnJheVByb3RvqgIdRG90",
            "TmV0QnJvd3Nlci5Kcy5JbnRlcm5hbC5ScGOSAwkIAsI+BBADGACS5BoMSnNB",
            "cnJheVByb3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3RvYnVmL2NwcF9m",
            "ZWF0dXJlcy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
      // Reading the JsValue, wrapper and identifiers Descriptor properties initializes those
      // classes first. The null arguments attach no generated CLR types to this descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::DotNetBrowser.Js.Internal.Rpc.JsValueReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, null));
    }
    #endregion
  }

}
#endregion Designer generated code
