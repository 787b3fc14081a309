/*
 * Builds the protobuf reflection descriptor for six RPC message types used to create JavaScript
 * arrays, sets, maps, array buffers and promises in a page context, and their responses. It also
 * suppresses the missing-XML-doc, obsolete-member and CLS-compliance warnings. A static
 * constructor decodes an embedded serialized descriptor and links it to three dependency
 * descriptors. It then registers each message's CLR type, parser and property names. Callers reach
 * the finished descriptor through the read-only Descriptor property.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Frame.Internal.Rpc {

  /// <summary>Holder for reflection information generated from frame/page_context.proto</summary>
  internal static class PageContextReflection {
    #region Descriptor
    /// <summary>File descriptor for frame/page_context.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Static initialization has finished before this getter runs, so it never returns an unset
      // field. If the constructor threw, the access raises TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor, and never written anywhere else.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once per application domain, thread-safely, before the first member
    /// access.
    /// </summary>
    static PageContextReflection() {
      // The concatenated chunks form a single base64 payload holding the serialized file
      // descriptor. Malformed input would make FromBase64String throw FormatException, leaving the
      // whole type unusable.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhmcmFtZS9wYWdlX2NvbnRleHQucHJvdG8SA3JwYxobZ29vZ2xlL3Byb3Rv",
            "YnVmL2VtcHR5LnByb3RvGhVycGMvanMvanNfdmFsdWUucHJvdG8aFXJwYy9p",
            "ZGVudGlmaWVycy5wcm90byJbChJDcmVhdGVBcnJheVJlcXVlc3QSJwoPcGFn",
            "ZV9jb250ZXh0X2lkGAEgASgLMg4uUGFnZUNvbnRleHRJZBIcCgVpdGVtcxgC",
            "IAEoCzINLnJwYy5Kc1ZhbHVlcyJZChBDcmVhdGVTZXRSZXF1ZXN0EicKD3Bh",
            "Z2VfY29udGV4dF9pZBgBIAEoCzIOLlBhZ2VDb250ZXh0SWQSHAoFaXRlbXMY",
            "AiABKAsyDS5ycGMuSnNWYWx1ZXMiXQoQQ3JlYXRlTWFwUmVxdWVzdBInCg9w",
            "YWdlX2NvbnRleHRfaWQYASABKAsyDi5QYWdlQ29udGV4dElkEiAKB2VudHJp",
            "ZXMYAiABKAsyDy5ycGMuTWFwRW50cmllcyJRChhDcmVhdGVBcnJheUJ1ZmZl",
            "clJlcXVlc3QSJwoPcGFnZV9jb250ZXh0X2lkGAEgASgLMg4uUGFnZUNvbnRl",
            "eHRJZBIMCgRkYXRhGAIgASgMInwKFENyZWF0ZU9iamVjdFJlc3BvbnNlEiAK",
            "CW9iamVjdF9pZBgBIAEoCzILLkpzT2JqZWN0SWRIABI4ChZwYWdlX2NvbnRl",
            "eHRfbm90X2ZvdW5kGAIgASgLMhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5SABC",
            "CAoGcmVzdWx0InwKFUNyZWF0ZVByb21pc2VSZXNwb25zZRIfCgJpZBgBIAEo",
            "CzIRLk93bmVkSnNQcm9taXNlSWRIABI4ChZwYWdlX2NvbnRleHRfbm90X2Zv",
            "dW5kGAIgASgLMhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5SABCCAoGcmVzdWx0",
            "MtoCCgtQYWdlQ29udGV4dBJBCgtDcmVhdGVBcnJheRIXLnJwYy5DcmVhdGVB",
            "cnJheVJlcXVlc3QaGS5ycGMuQ3JlYXRlT2JqZWN0UmVzcG9uc2USPQoJQ3Jl",
            "YXRlU2V0EhUucnBjLkNyZWF0ZVNldFJlcXVlc3QaGS5ycGMuQ3JlYXRlT2Jq",
            "ZWN0UmVzcG9uc2USPQoJQ3JlYXRlTWFwEhUucnBjLkNyZWF0ZU1hcFJlcXVl",
            "c3QaGS5ycGMuQ3JlYXRlT2JqZWN0UmVzcG9uc2USTQoRQ3JlYXRlQXJyYXlC",
            "dWZmZXISHS5ycGMuQ3JlYXRlQXJyYXlCdWZmZXJSZXF1ZXN0GhkucnBjLkNy",
            "ZWF0ZU9iamVjdFJlc3BvbnNlEjsKDUNyZWF0ZVByb21pc2USDi5QYWdlQ29u",
            "dGV4dElkGhoucnBjLkNyZWF0ZVByb21pc2VSZXNwb25zZUJ/Cihjb20udGVh",
            "bWRldi5qeGJyb3dzZXIuZnJhbWUuaW50ZXJuYWwucnBjQhBQYWdlQ29udGV4",
            "dFByb3RvqgIgRG90TmV0QnJvd3Nlci5GcmFtZS5JbnRlcm5hbC5ScGOSAwkI",
            "AsI+BBADGACS5BoQUGFnZUNvbnRleHRQcm90b2IIZWRpdGlvbnNw6Qd6Imdv",
            "b2dsZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96EXJwYy9vcHRpb25z",
            "LnByb3Rv"));
      // Parses the bytes and resolves type references against the listed dependencies; reading
      // their Descriptor properties runs their static constructors first. The outer info passes
      // null for top-level enums and extensions. Each inner entry pairs a message, in declaration
      // order, with its CLR type, parser and property names. For the two response types, "Result"
      // names a oneof whose cases are the preceding pair, such as ObjectId or PageContextNotFound.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::DotNetBrowser.Js.Internal.Rpc.JsValueReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.CreateArrayRequest), global::DotNetBrowser.Frame.Internal.Rpc.CreateArrayRequest.Parser, new[]{ "PageContextId", "Items" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.CreateSetRequest), global::DotNetBrowser.Frame.Internal.Rpc.CreateSetRequest.Parser, new[]{ "PageContextId", "Items" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.CreateMapRequest), global::DotNetBrowser.Frame.Internal.Rpc.CreateMapRequest.Parser, new[]{ "PageContextId", "Entries" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.CreateArrayBufferRequest), global::DotNetBrowser.Frame.Internal.Rpc.CreateArrayBufferRequest.Parser, new[]{ "PageContextId", "Data" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.CreateObjectResponse), global::DotNetBrowser.Frame.Internal.Rpc.CreateObjectResponse.Parser, new[]{ "ObjectId", "PageContextNotFound" }, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Frame.Internal.Rpc.CreatePromiseResponse), global::DotNetBrowser.Frame.Internal.Rpc.CreatePromiseResponse.Parser, new[]{ "Id", "PageContextNotFound" }, new[]{ "Result" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
