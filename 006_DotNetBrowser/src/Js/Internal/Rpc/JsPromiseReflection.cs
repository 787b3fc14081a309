/*
 * Holds the protobuf file descriptor for the JS promise RPC schema, which the static constructor
 * builds once from embedded serialized bytes plus the descriptors of the schemas it imports. The
 * descriptor ties four message classes to their parsers and property names, and Protobuf
 * reflection reads it when formatting or inspecting those messages. Nothing can read the
 * descriptor before the static constructor has finished, because the runtime runs that constructor
 * on first access to the class.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using pbw = global::Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Js.Internal.Rpc {

internal static class JsPromiseReflection {
  #region Descriptor
  /// <summary>
  /// Assigned only in the static constructor, so it is set after type initialization succeeds; if
  /// that constructor throws, every later access to the class raises TypeInitializationException.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  /// <summary>File descriptor for js/js_promise.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }

  static JsPromiseReflection() {
    // The serialized descriptor is decoded from base64 during type initialization, so a decoding
    // failure here surfaces as a type initialization failure for the whole class.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChNqcy9qc19wcm9taXNlLnByb3RvEgNycGMaFnJwYy9qcy9qc19vYmplY3Qu",
          "cHJvdG8aFXJwYy9qcy9qc192YWx1ZS5wcm90bxoVcnBjL2lkZW50aWZpZXJz",
          "LnByb3RvGhtnb29nbGUvcHJvdG9idWYvZW1wdHkucHJvdG8iVgoYUHJvbWlz",
          "ZUNvbXBsZXRpb25SZXF1ZXN0Eh0KAmlkGAEgASgLMhEuT3duZWRKc1Byb21p",
          "c2VJZBIbCgV2YWx1ZRgCIAEoCzIMLnJwYy5Kc1ZhbHVlIpABCgtUaGVuSGFu",
          "ZGxlchIfCgpwcm9taXNlX2lkGAEgASgLMgsuSnNPYmplY3RJZBIwChZmdWxm",
          "aWxsbWVudF9oYW5kbGVyX2lkGAIgASgLMhAuSnNPYmplY3RQcm94eUlkEi4K",
          "FHJlamVjdGlvbl9oYW5kbGVyX2lkGAMgASgLMhAuSnNPYmplY3RQcm94eUlk",
          "IlUKDENhdGNoSGFuZGxlchIfCgpwcm9taXNlX2lkGAEgASgLMgsuSnNPYmpl",
          "Y3RJZBIkCgpoYW5kbGVyX2lkGAIgASgLMhAuSnNPYmplY3RQcm94eUlkIlcK",
          "DkZpbmFsbHlIYW5kbGVyEh8KCnByb21pc2VfaWQYASABKAsyCy5Kc09iamVj",
          "dElkEiQKCmhhbmRsZXJfaWQYAiABKAsyEC5Kc09iamVjdFByb3h5SWQy2gIK",
          "CUpzUHJvbWlzZRIqCgRUaGVuEhAucnBjLlRoZW5IYW5kbGVyGhAucnBjLlJl",
          "dHVyblZhbHVlEjEKCkNhdGNoRXJyb3ISES5ycGMuQ2F0Y2hIYW5kbGVyGhAu",
          "cnBjLlJldHVyblZhbHVlEjcKDkV4ZWN1dGVGaW5hbGx5EhMucnBjLkZpbmFs",
          "bHlIYW5kbGVyGhAucnBjLlJldHVyblZhbHVlEkAKB1Jlc29sdmUSHS5ycGMu",
          "UHJvbWlzZUNvbXBsZXRpb25SZXF1ZXN0GhYuZ29vZ2xlLnByb3RvYnVmLkVt",
          "cHR5Ej8KBlJlamVjdBIdLnJwYy5Qcm9taXNlQ29tcGxldGlvblJlcXVlc3Qa",
          "Fi5nb29nbGUucHJvdG9idWYuRW1wdHkSMgoFQ2xvc2USES5Pd25lZEpzUHJv",
          "bWlzZUlkGhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5QnUKJWNvbS50ZWFtZGV2",
          "Lmp4YnJvd3Nlci5qcy5pbnRlcm5hbC5ycGNCDkpzUHJvbWlzZVByb3RvqgId",
          "RG90TmV0QnJvd3Nlci5Kcy5JbnRlcm5hbC5ScGOSAwkIAsI+BBADGACS5BoO",
          "SnNQcm9taXNlUHJvdG9iCGVkaXRpb25zcOkHeiJnb29nbGUvcHJvdG9idWYv",
          "Y3BwX2ZlYXR1cmVzLnByb3RvehFycGMvb3B0aW9ucy5wcm90bw=="));
    // Reading each dependency's Descriptor property runs that class's static constructor first, so
    // imported schemas are built before this one; the array has to cover every file the serialized
    // descriptor imports.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] {
          global::DotNetBrowser.Js.Internal.Rpc.JsObjectReflection.Descriptor,
          global::DotNetBrowser.Js.Internal.Rpc.JsValueReflection.Descriptor,
          global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor,
          pbw::EmptyReflection.Descriptor },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.PromiseCompletionRequest), global::DotNetBrowser.Js.Internal.Rpc.PromiseCompletionRequest.Parser, new[]{ "Id", "Value" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.ThenHandler), global::DotNetBrowser.Js.Internal.Rpc.ThenHandler.Parser, new[]{ "PromiseId", "FulfillmentHandlerId", "RejectionHandlerId" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.CatchHandler), global::DotNetBrowser.Js.Internal.Rpc.CatchHandler.Parser, new[]{ "PromiseId", "HandlerId" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.FinallyHandler), global::DotNetBrowser.Js.Internal.Rpc.FinallyHandler.Parser, new[]{ "PromiseId", "HandlerId" }, null, null, null, null)
        }));
  }
  #endregion
}

}
#endregion Designer generated code
