/*
 * Builds the protobuf file descriptor for the RPC request that invokes a JavaScript function, and
 * exposes it through Descriptor. The static constructor decodes an embedded base64 descriptor,
 * links it against three dependency descriptors, and registers InvokeJsFunctionRequest with its
 * parser. C# runs the static constructor before the first static member access, so Descriptor is
 * already populated when read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Js.Internal.Rpc {

  #region Messages
  internal static class JsFunctionReflection {

    #region Descriptor
    /// <summary>
    /// Written only by the static constructor below; if descriptor building throws, later access
    /// fails with a type initialization error rather than returning null.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    static JsFunctionReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRqcy9qc19mdW5jdGlvbi5wcm90bxIDcnBjGhZycGMvanMvanNfb2JqZWN0",
            "LnByb3RvGhVycGMvanMvanNfdmFsdWUucHJvdG8aFXJwYy9pZGVudGlmaWVy",
            "cy5wcm90byJ5ChdJbnZva2VKc0Z1bmN0aW9uUmVxdWVzdBIgCgtmdW5jdGlv",
            "bl9pZBgBIAEoCzILLkpzT2JqZWN0SWQSIAoLcmVjZWl2ZXJfaWQYAiABKAsy",
            "Cy5Kc09iamVjdElkEhoKBGFyZ3MYAyADKAsyDC5ycGMuSnNWYWx1ZTJGCgpK",
            "c0Z1bmN0aW9uEjgKBkludm9rZRIcLnJwYy5JbnZva2VKc0Z1bmN0aW9uUmVx",
            "dWVzdBoQLnJwYy5SZXR1cm5WYWx1ZUJ3CiVjb20udGVhbWRldi5qeGJyb3dz",
            "ZXIuanMuaW50ZXJuYWwucnBjQg9Kc0Z1bmN0aW9uUHJvdG+qAh1Eb3ROZXRC",
            "cm93c2VyLkpzLkludGVybmFsLlJwY5IDCQgCwj4EEAMYAJLkGg9Kc0Z1bmN0",
            "aW9uUHJvdG9iCGVkaXRpb25zcOkHeiJnb29nbGUvcHJvdG9idWYvY3BwX2Zl",
            "YXR1cmVzLnByb3RvehFycGMvb3B0aW9ucy5wcm90bw=="));
      // Reading each dependency's Descriptor property runs that class's static constructor first,
      // so the types this file references already exist when linking happens. The property-name
      // array maps the message's fields, in order, to C# properties, and the four nulls declare no
      // oneofs, enums, extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Js.Internal.Rpc.JsObjectReflection.Descriptor, global::DotNetBrowser.Js.Internal.Rpc.JsValueReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.InvokeJsFunctionRequest), global::DotNetBrowser.Js.Internal.Rpc.InvokeJsFunctionRequest.Parser, new[]{ "FunctionId", "ReceiverId", "Args" }, null, null, null, null)
          }));
    }
    #endregion
  }
  #endregion
}
#endregion Designer generated code
