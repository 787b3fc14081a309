/*
 * Builds and exposes the protobuf file descriptor for the Paint, PaintDialog and PaintRequest
 * messages so the Google.Protobuf runtime can reflect over them. A static constructor decodes the
 * embedded descriptor bytes and links them to three dependency descriptors. It then binds each
 * message to its CLR type, parser, property names and oneof names. Callers only read Descriptor,
 * and C# runs the static constructor before that first read, so no explicit setup call is needed.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Browser.Internal.Rpc {

  /// <summary>Holder for reflection information generated from rpc/gpu/gpu.proto</summary>
  internal static class GpuReflection {
    #region Descriptor
    /// <summary>File descriptor for rpc/gpu/gpu.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The first read of this property triggers the static constructor, so the returned value has
      // already been built.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and not written anywhere else in this class.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of Descriptor. If decoding or linking throws, every later
    /// access to this class fails with TypeInitializationException.
    /// </summary>
    static GpuReflection() {
      // The base64 text is split into chunks, joined with string.Concat and decoded into the
      // serialized descriptor bytes. These bytes must stay in step with the message types and
      // property names registered below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1ncHUvZ3B1LnByb3RvEgNycGMaFXJwYy9pZGVudGlmaWVycy5wcm90bxoV",
            "cnBjL3VpL2dlb21ldHJ5LnByb3RvGhtnb29nbGUvcHJvdG9idWYvZW1wdHku",
            "cHJvdG8i0gEKBVBhaW50EhoKBnRhcmdldBgBIAEoCzIKLkJyb3dzZXJJZBIT",
            "CglzdWJzY3JpYmUYAiABKAhIABIlCgdyZXF1ZXN0GAMgASgLMhIucnBjLlBh",
            "aW50LlJlcXVlc3RIABInCghyZXNwb25zZRgEIAEoCzITLnJwYy5QYWludC5S",
            "ZXNwb25zZUgAGjMKB1JlcXVlc3QSKAoNcGFpbnRfcmVxdWVzdBgBIAEoCzIR",
            "LnJwYy5QYWludFJlcXVlc3QaCgoIUmVzcG9uc2VCBwoFc3RhZ2Ui5gEKC1Bh",
            "aW50RGlhbG9nEhwKBnRhcmdldBgBIAEoCzIMLldlYkRpYWxvZ0lkEhMKCXN1",
            "YnNjcmliZRgCIAEoCEgAEisKB3JlcXVlc3QYAyABKAsyGC5ycGMuUGFpbnRE",
            "aWFsb2cuUmVxdWVzdEgAEi0KCHJlc3BvbnNlGAQgASgLMhkucnBjLlBhaW50",
            "RGlhbG9nLlJlc3BvbnNlSAAaMwoHUmVxdWVzdBIoCg1wYWludF9yZXF1ZXN0",
            "GAEgASgLMhEucnBjLlBhaW50UmVxdWVzdBoKCghSZXNwb25zZUIHCgVzdGFn",
            "ZSJ/CgxQYWludFJlcXVlc3QSHAoJdmlld19zaXplGAEgASgLMgkucnBjLlNp",
            "emUSHQoKZGlydHlfcmVjdBgCIAEoCzIJLnJwYy5SZWN0EhQKDHNjYWxlX2Zh",
            "Y3RvchgDIAEoAhIcCgltZW1vcnlfaWQYBCABKAsyCS5NZW1vcnlJZDKcAQoD",
            "R3B1EjUKD1Jlc2VuZExhc3RGcmFtZRIKLkJyb3dzZXJJZBoWLmdvb2dsZS5w",
            "cm90b2J1Zi5FbXB0eRIlCgdPblBhaW50EgoucnBjLlBhaW50GgoucnBjLlBh",
            "aW50KAEwARI3Cg1PblBhaW50RGlhbG9nEhAucnBjLlBhaW50RGlhbG9nGhAu",
            "cnBjLlBhaW50RGlhbG9nKAEwAUJzCipjb20udGVhbWRldi5qeGJyb3dzZXIu",
            "YnJvd3Nlci5pbnRlcm5hbC5ycGNCCEdwdVByb3RvqgIiRG90TmV0QnJvd3Nl",
            "ci5Ccm93c2VyLkludGVybmFsLlJwY5IDCQgCwj4EEAMYAJLkGghHcHVQcm90",
            "b2IIZWRpdGlvbnNw6Qd6Imdvb2dsZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMu",
            "cHJvdG96EXJwYy9vcHRpb25zLnByb3Rv"));
      // Imports in the bytes resolve against this dependency array, and reading each Descriptor
      // runs that class's own static constructor first. The type-info tree follows message
      // nesting: Paint and PaintDialog each hold nested Request and Response entries.
      // Property-name arrays map to descriptor fields by position, for example ViewSize,
      // DirtyRect, ScaleFactor and MemoryId for PaintRequest. "Stage" names the oneof in Paint and
      // PaintDialog, and the Response entries pass null for property names.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Ui.Internal.Rpc.GeometryReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.Paint), global::DotNetBrowser.Browser.Internal.Rpc.Paint.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.Paint.Types.Request), global::DotNetBrowser.Browser.Internal.Rpc.Paint.Types.Request.Parser, new[]{ "PaintRequest" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.Paint.Types.Response), global::DotNetBrowser.Browser.Internal.Rpc.Paint.Types.Response.Parser, null, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.PaintDialog), global::DotNetBrowser.Browser.Internal.Rpc.PaintDialog.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.PaintDialog.Types.Request), global::DotNetBrowser.Browser.Internal.Rpc.PaintDialog.Types.Request.Parser, new[]{ "PaintRequest" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.PaintDialog.Types.Response), global::DotNetBrowser.Browser.Internal.Rpc.PaintDialog.Types.Response.Parser, null, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.PaintRequest), global::DotNetBrowser.Browser.Internal.Rpc.PaintRequest.Parser, new[]{ "ViewSize", "DirtyRect", "ScaleFactor", "MemoryId" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
