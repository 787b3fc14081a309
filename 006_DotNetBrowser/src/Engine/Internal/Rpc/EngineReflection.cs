#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Engine.Internal.Rpc {

  /// <summary>Holder for reflection information generated from engine/engine.proto</summary>
  internal static class EngineReflection {
    #region Descriptor

    /// <summary>
    /// Only the static constructor assigns this, and the runtime runs that constructor before
    /// Descriptor is first read, so callers never see null.
    /// </summary>
    static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static EngineReflection() {
      // The Base64 pieces are joined and then decoded into serialized descriptor bytes. If any
      // piece is altered, decoding or parsing throws inside the type initializer, and every later
      // use of this class then fails.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNlbmdpbmUvZW5naW5lLnByb3RvEgNycGMaG2dvb2dsZS9wcm90b2J1Zi9l",
            "bXB0eS5wcm90bxolcnBjL2Jyb3dzZXIvdXNlcl9hZ2VudF9tZXRhZGF0YS5w",
            "cm90bxoVcnBjL2lkZW50aWZpZXJzLnByb3RvGhxycGMvbGljZW5zaW5nL2xp",
            "Y2Vuc2VzLnByb3RvIkYKFEFwcGx5TGljZW5zZVJlc3BvbnNlEi4KBnN0YXR1",
            "cxgBIAEoDjIeLnJwYy5MaWNlbnNlVmVyaWZpY2F0aW9uU3RhdHVzIlUKHkVu",
            "Z2luZVVzZXJBZ2VudE1ldGFkYXRhUmVxdWVzdBIzChN1c2VyX2FnZW50X21l",
            "dGFkYXRhGAIgASgLMhYucnBjLlVzZXJBZ2VudE1ldGFkYXRhMrMBCg1Fbmdp",
            "bmVGYWN0b3J5EjcKDEFwcGx5TGljZW5zZRIMLnJwYy5MaWNlbnNlGhkucnBj",
            "LkFwcGx5TGljZW5zZVJlc3BvbnNlEjEKDENyZWF0ZUVuZ2luZRIWLmdvb2ds",
            "ZS5wcm90b2J1Zi5FbXB0eRoJLkVuZ2luZUlkEjYKBEV4aXQSFi5nb29nbGUu",
            "cHJvdG9idWYuRW1wdHkaFi5nb29nbGUucHJvdG9idWYuRW1wdHkywgEKBkVu",
            "Z2luZRIqCgVDbG9zZRIJLkVuZ2luZUlkGhYuZ29vZ2xlLnByb3RvYnVmLkVt",
            "cHR5EjcKBUNyYXNoEhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5GhYuZ29vZ2xl",
            "LnByb3RvYnVmLkVtcHR5ElMKFFNldFVzZXJBZ2VudE1ldGFkYXRhEiMucnBj",
            "LkVuZ2luZVVzZXJBZ2VudE1ldGFkYXRhUmVxdWVzdBoWLmdvb2dsZS5wcm90",
            "b2J1Zi5FbXB0eUJwCiJjb20udGVhbWRldi5qeGJyb3dzZXIuaW50ZXJuYWwu",
            "cnBjQgtFbmdpbmVQcm90b6oCIURvdE5ldEJyb3dzZXIuRW5naW5lLkludGVy",
            "bmFsLlJwY5IDCQgCwj4EEAMYAJLkGgtFbmdpbmVQcm90b2IIZWRpdGlvbnNw",
            "6Qd6Imdvb2dsZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96EXJwYy9v",
            "cHRpb25zLnByb3Rv"));
      // The dependency descriptors let references inside the bytes resolve to Empty, user agent
      // metadata, identifier and license types. Each entry pairs a message with its CLR type,
      // parser and property names, in the descriptor's message order. The nulls mean no oneofs,
      // extensions or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::DotNetBrowser.Browser.Internal.Rpc.UserAgentMetadataReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Internal.Licensing.Rpc.LicensesReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Engine.Internal.Rpc.ApplyLicenseResponse), global::DotNetBrowser.Engine.Internal.Rpc.ApplyLicenseResponse.Parser, new[]{ "Status" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Engine.Internal.Rpc.EngineUserAgentMetadataRequest), global::DotNetBrowser.Engine.Internal.Rpc.EngineUserAgentMetadataRequest.Parser, new[]{ "UserAgentMetadata" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
