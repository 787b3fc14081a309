/*
 * Builds the protobuf reflection descriptor for rpc/js_value.proto and exposes it through
 * JsValueReflection.Descriptor. A static constructor decodes an embedded serialized file
 * descriptor from Base64. It links that descriptor to the descriptors of the four files it depends
 * on. It then binds the proto types to CLR types: one enum, ExceptionType, and eleven message
 * classes from JsValue through JsError. The work happens once, the first time any static member of
 * the class is touched.
 */
using DotNetBrowser.Internals.Ipc;

#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace DotNetBrowser.Js.Internal.Rpc {

  /// <summary>Holder for reflection information generated from rpc/js_value.proto</summary>
  internal static class JsValueReflection {

    #region Descriptor
    /// <summary>File descriptor for rpc/js_value.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property first forces the static constructor to finish. A caller therefore
      // never sees the field before it is assigned, unless initialization threw. In that case
      // every access raises TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only inside the static constructor. Every outside read goes through the Descriptor
    /// getter, so there is no path that exposes it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// An explicit static constructor makes the runtime run this body exactly once, just before the
    /// first access to a static member. The runtime also serializes concurrent first accesses, so
    /// two threads cannot both build the descriptor. Any exception thrown here leaves the whole
    /// class unusable for the rest of the application domain.
    /// </summary>
    static JsValueReflection() {
      // The Base64 text is split into many short literals that string.Concat joins into one string
      // before decoding. The decoded bytes are a serialized description of the proto file and must
      // be kept intact. Invalid Base64 would make FromBase64String throw FormatException, which
      // surfaces as a TypeInitializationException on first use of Descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFqcy9qc192YWx1ZS5wcm90bxIDcnBjGhdycGMvZG9tL25vZGVfaW5mby5w",
            "cm90bxoVcnBjL2lkZW50aWZpZXJzLnByb3RvGhtnb29nbGUvcHJvdG9idWYv",
            "ZW1wdHkucHJvdG8aHmdvb2dsZS9wcm90b2J1Zi93cmFwcGVycy5wcm90byL4",
            "BAoHSnNWYWx1ZRIoCgxudW1iZXJfdmFsdWUYASABKAsyEC5ycGMuTnVtYmVy",
            "VmFsdWVIABIWCgxzdHJpbmdfdmFsdWUYAiABKAlIABIUCgpib29sX3ZhbHVl",
            "GAMgASgISAASJgoJbm9kZV9pbmZvGAQgASgLMhEucnBjLmRvbS5Ob2RlSW5m",
            "b0gAEiAKCW9iamVjdF9pZBgFIAEoCzILLkpzT2JqZWN0SWRIABIrCg9vYmpl",
            "Y3RfcHJveHlfaWQYBiABKAsyEC5Kc09iamVjdFByb3h5SWRIABIwChRmdW5j",
            "dGlvbl9jYWxsYmFja19pZBgHIAEoCzIQLkpzT2JqZWN0UHJveHlJZEgAEiIK",
            "C2Z1bmN0aW9uX2lkGAggASgLMgsuSnNPYmplY3RJZEgAEiEKCnByb21pc2Vf",
            "aWQYCSABKAsyCy5Kc09iamVjdElkSAASJQoFYXJyYXkYCiABKAsyFC5ycGMu",
            "Q29sbGVjdGlvblZhbHVlSAASIwoDc2V0GAsgASgLMhQucnBjLkNvbGxlY3Rp",
            "b25WYWx1ZUgAEhwKA21hcBgMIAEoCzINLnJwYy5NYXBWYWx1ZUgAEi0KDGFy",
            "cmF5X2J1ZmZlchgNIAEoCzIVLnJwYy5BcnJheUJ1ZmZlclZhbHVlSAASHwoG",
            "c3ltYm9sGA4gASgLMg0ucnBjLkpzU3ltYm9sSAASMwoRbnVsbF9vcl91bmRl",
            "ZmluZWQYDyABKAsyFi5nb29nbGUucHJvdG9idWYuRW1wdHlIADot8uIaKWNv",
            "bS50ZWFtZGV2Lmp4YnJvd3Nlci5qcy5pbnRlcm5hbC5Kc1ZhbHVlQgcKBXZh",
            "bHVlIkIKCE1hcEVudHJ5EhkKA2tleRgBIAEoCzIMLnJwYy5Kc1ZhbHVlEhsK",
            "BXZhbHVlGAIgASgLMgwucnBjLkpzVmFsdWUiKAoKTWFwRW50cmllcxIaChJz",
            "ZXJpYWxpemVkX2VudHJpZXMYASABKAwiYQoPQ29sbGVjdGlvblZhbHVlEhkK",
            "AmlkGAEgASgLMgsuSnNPYmplY3RJZEgAEioKEXNlcmlhbGl6ZWRfdmFsdWVz",
            "GAIgASgLMg0ucnBjLkpzVmFsdWVzSABCBwoFdmFsdWUiXAoITWFwVmFsdWUS",
            "GQoCaWQYASABKAsyCy5Kc09iamVjdElkSAASLAoRc2VyaWFsaXplZF92YWx1",
            "ZXMYAiABKAsyDy5ycGMuTWFwRW50cmllc0gAQgcKBXZhbHVlIlwKC051bWJl",
            "clZhbHVlEhkKD3ByaW1pdGl2ZV92YWx1ZRgBIAEoAUgAEikKDWJpZ19pbnRf",
            "dmFsdWUYAiABKAsyEC5ycGMuQmlnSW50VmFsdWVIAEIHCgV2YWx1ZSItCgtC",
            "aWdJbnRWYWx1ZRIQCghzaWduX2JpdBgBIAEoBRIMCgR3b3JkGAIgAygEIlYK",
            "CEpzU3ltYm9sEhcKAmlkGAEgASgLMgsuSnNTeW1ib2xJZBIxCgtkZXNjcmlw",
            "dGlvbhgCIAEoCzIcLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdWYWx1ZSJGChBB",
            "cnJheUJ1ZmZlclZhbHVlEhkKAmlkGAEgASgLMgsuSnNPYmplY3RJZEgAEg4K",
            "BGRhdGEYAiABKAxIAEIHCgV2YWx1ZSIlCghKc1ZhbHVlcxIZChFzZXJpYWxp",
            "emVkX3ZhbHVlcxgBIAEoDCJGCgdKc0Vycm9yEg8KB21lc3NhZ2UYASABKAkS",
            "KgoOZXhjZXB0aW9uX3R5cGUYAiABKA4yEi5ycGMuRXhjZXB0aW9uVHlwZSrd",
            "BwoNRXhjZXB0aW9uVHlwZRIeChpFWENFUFRJT05fVFlQRV9VTlNQRUNJRklF",
            "RBAAEhEKDVRZUEVfTk9fRVJST1IQARIUChBJTkRFWF9TSVpFX0VSUk9SEAIS",
            "GwoXSElFUkFSQ0hZX1JFUVVFU1RfRVJST1IQAxIYChRXUk9OR19ET0NVTUVO",
            "VF9FUlJPUhAEEhsKF0lOVkFMSURfQ0hBUkFDVEVSX0VSUk9SEAUSIQodTk9f",
            "TU9ESUZJQ0FUSU9OX0FMTE9XRURfRVJST1IQBxITCg9OT1RfRk9VTkRfRVJS",
            "T1IQCBIXChNOT1RfU1VQUE9SVEVEX0VSUk9SEAkSGgoWSU5fVVNFX0FUVFJJ",
            "QlVURV9FUlJPUhAKEhcKE0lOVkFMSURfU1RBVEVfRVJST1IQCxIQCgxTWU5U",
            "QVhfRVJST1IQDBIeChpJTlZBTElEX01PRElGSUNBVElPTl9FUlJPUhANEhMK",
            "D05BTUVTUEFDRV9FUlJPUhAOEhgKFElOVkFMSURfQUNDRVNTX0VSUk9SEA8S",
            "FwoTVFlQRV9NSVNNQVRDSF9FUlJPUhAREhIKDlNFQ1VSSVRZX0VSUk9SEBIS",
            "EQoNTkVUV09SS19FUlJPUhATEg8KC0FCT1JUX0VSUk9SEBQSFgoSVVJMX01J",
            "U01BVENIX0VSUk9SEBUSGAoUUVVPVEFfRVhDRUVERURfRVJST1IQFhIRCg1U",
            "SU1FT1VUX0VSUk9SEBcSGwoXSU5WQUxJRF9OT0RFX1RZUEVfRVJST1IQGBIU",
            "ChBEQVRBX0NMT05FX0VSUk9SEBkSEgoORU5DT0RJTkdfRVJST1IQGhIWChJO",
            "T1RfUkVBREFCTEVfRVJST1IQGxIRCg1VTktOT1dOX0VSUk9SEBwSFAoQQ09O",
            "U1RSQUlOVF9FUlJPUhAdEg4KCkRBVEFfRVJST1IQHhIeChpUUkFOU0FDVElP",
            "Tl9JTkFDVElWRV9FUlJPUhAfEhIKDlJFQURPTkxZX0VSUk9SECASEQoNVkVS",
            "U0lPTl9FUlJPUhAhEhMKD09QRVJBVElPTl9FUlJPUhAiEhUKEU5PVF9BTExP",
            "V0VEX0VSUk9SECMSFQoRUEFUSF9FWElTVFNfRVJST1IQJBIbChdQRVJNSVNT",
            "SU9OX0RFTklFRF9FUlJPUhAlEg8KCkVDTUFfRVJST1IQ6AcSEAoLUkFOR0Vf",
            "RVJST1IQ6QcSFAoPUkVGRVJFTkNFX0VSUk9SEOoHEhYKEUVDTUFfU1lOVEFY",
            "X0VSUk9SEOsHEg8KClRZUEVfRVJST1IQ7AcSEQoMVjhfRVhDRVBUSU9OENAP",
            "QnEKJWNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5qcy5pbnRlcm5hbC5ycGNCDEpz",
            "VmFsdWVQcm90b6oCHURvdE5ldEJyb3dzZXIuSnMuSW50ZXJuYWwuUnBjkgMJ",
            "CALCPgQQAxgAkuQaDEpzVmFsdWVQcm90b2IIZWRpdGlvbnNw6Qd6Imdvb2ds",
            "ZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96EXJwYy9vcHRpb25zLnBy",
            "b3Rv"));
      // FromGeneratedCode parses the bytes and resolves the imports they name against the
      // dependency array, which lists node info, identifiers, and the well-known Empty and
      // Wrappers descriptors. Reading each dependency's Descriptor property runs that class's own
      // static initialization first. The enum array maps ExceptionType, and the null means the
      // file declares no extensions. Each message entry pairs a CLR type and its parser with
      // property names matched by position to the message's fields. For example, JsValue's first
      // field maps to NumberValue and its fifteenth to NullOrUndefined. A second array names
      // oneofs; here "Value" is listed for JsValue, CollectionValue, MapValue, NumberValue and
      // ArrayBufferValue. Renaming or reordering any of these names breaks the binding between
      // descriptor fields and CLR properties.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Dom.Internal.Rpc.NodeInfoReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Js.Internal.Rpc.ExceptionType), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.JsValue), global::DotNetBrowser.Js.Internal.Rpc.JsValue.Parser, new[]{ "NumberValue", "StringValue", "BoolValue", "NodeInfo", "ObjectId", "ObjectProxyId", "FunctionCallbackId", "FunctionId", "PromiseId", "Array", "Set", "Map", "ArrayBuffer", "Symbol", "NullOrUndefined" }, new[]{ "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.MapEntry), global::DotNetBrowser.Js.Internal.Rpc.MapEntry.Parser, new[]{ "Key", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.MapEntries), global::DotNetBrowser.Js.Internal.Rpc.MapEntries.Parser, new[]{ "SerializedEntries" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.CollectionValue), global::DotNetBrowser.Js.Internal.Rpc.CollectionValue.Parser, new[]{ "Id", "SerializedValues" }, new[]{ "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.MapValue), global::DotNetBrowser.Js.Internal.Rpc.MapValue.Parser, new[]{ "Id", "SerializedValues" }, new[]{ "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.NumberValue), global::DotNetBrowser.Js.Internal.Rpc.NumberValue.Parser, new[]{ "PrimitiveValue", "BigIntValue" }, new[]{ "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.BigIntValue), global::DotNetBrowser.Js.Internal.Rpc.BigIntValue.Parser, new[]{ "SignBit", "Word" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.JsSymbol), global::DotNetBrowser.Js.Internal.Rpc.JsSymbol.Parser, new[]{ "Id", "Description" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.ArrayBufferValue), global::DotNetBrowser.Js.Internal.Rpc.ArrayBufferValue.Parser, new[]{ "Id", "Data" }, new[]{ "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.JsValues), global::DotNetBrowser.Js.Internal.Rpc.JsValues.Parser, new[]{ "SerializedValues" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.JsError), global::DotNetBrowser.Js.Internal.Rpc.JsError.Parser, new[]{ "Message", "ExceptionType" }, null, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
