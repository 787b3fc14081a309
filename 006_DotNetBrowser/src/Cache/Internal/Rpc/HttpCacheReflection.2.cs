/*
 * Builds the protobuf file descriptor for the HTTP cache RPC definitions once, when the class is
 * first used, and exposes it read-only. The static constructor decodes embedded Base64 bytes and
 * links them against the descriptors of four other files. No generated CLR type info is attached.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Cache.Internal.Rpc {

  #region Services
  /// <summary>Holder for service descriptors.</summary>
  internal static class HttpCacheReflection {

    #region Descriptor
    /// <summary>
    /// Assigned only in the static constructor, so reading Descriptor first runs the decode and
    /// build below.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    /// <summary>
    /// Runs once per app domain; if decoding or building throws, the type fails to initialize and
    /// every later access throws TypeInitializationException.
    /// </summary>
    static HttpCacheReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZjYWNoZS9odHRwX2NhY2hlLnByb3RvEgNycGMaFXJwYy9pZGVudGlmaWVy",
            "cy5wcm90bxoZcnBjL3Byb2ZpbGUvcHJvZmlsZS5wcm90bxobZ29vZ2xlL3By",
            "b3RvYnVmL2VtcHR5LnByb3RvGh5nb29nbGUvcHJvdG9idWYvd3JhcHBlcnMu",
            "cHJvdG8yewoJSHR0cENhY2hlEj0KBUNsZWFyEhwucnBjLkNsZWFyUHJvZmls",
            "ZURhdGFSZXF1ZXN0GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5Ei8KBFNpemUS",
            "Ci5Qcm9maWxlSWQaGy5nb29nbGUucHJvdG9idWYuSW50NjRWYWx1ZUKBAQoo",
            "Y29tLnRlYW1kZXYuanhicm93c2VyLmNhY2hlLmludGVybmFsLnJwY0IRSHR0",
            "cENhY2hlUnBjUHJvdG+qAiBEb3ROZXRCcm93c2VyLkNhY2hlLkludGVybmFs",
            "LlJwY5IDCQgCwj4EEAMYAJLkGhFIdHRwQ2FjaGVScGNQcm90b2IIZWRpdGlv",
            "bnNw6Qd6Imdvb2dsZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96EXJw",
            "Yy9vcHRpb25zLnByb3Rv"));
      // Reading each dependency's Descriptor runs that class's own static initialization first, so
      // those files resolve before this one links to them.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Profile.Internal.Rpc.ProfileReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, null));
    }
    #endregion
  }
  #endregion

}

#endregion Designer generated code
