/*
 * Builds the protobuf file descriptor for the JsSetRequest message once and exposes it through a
 * static property. The static constructor turns embedded base64 bytes into a descriptor. It links
 * that descriptor to the descriptors of the files it depends on, and ties the message to its
 * generated CLR type and parser.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Js.Internal.Rpc {

  /// <summary>Holder for reflection information generated from js/js_set.proto</summary>
  internal static class JsSetReflection {

    #region Descriptor
    /// <summary>
    /// The CLR runs the static constructor before this first access, so callers get the built
    /// descriptor. If building fails, the access throws TypeInitializationException instead.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor below.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static JsSetReflection() {
      // The serialized descriptor is split into base64 chunks joined into one string, and a
      // malformed string would throw FormatException during type initialization.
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
      // Reading each dependency's Descriptor runs that type's own initializer first, so this
      // file's references to JsValue, identifier, wrapper and Empty types can resolve. The single
      // type entry maps the message to JsSetRequest, its Parser and the properties ObjectId and
      // Key.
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
