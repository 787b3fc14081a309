using Google.Protobuf.Reflection;
using registrar = Google.Protobuf.Reflection.GeneratedClrTypeInfo;
using scg = global::System.Collections.Generic;

namespace DotNetBrowser.Cache.Internal.Rpc
{
  /// <summary>Holder for reflection information generated from cache/http_cache.proto</summary>
  [System.Diagnostics.DebuggerNonUserCode]
  [System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal static class HttpCacheReflection
  {
    #region Descriptor
    /// <summary>File descriptor for cache/http_cache.proto</summary>
    public static FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static FileDescriptor descriptor;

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
      descriptor = FileDescriptor.FromGeneratedCode(descriptorData,
          new FileDescriptor[] { global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Profile.Internal.Rpc.ProfileReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, },
          new GeneratedClrTypeInfo(null, null, null));
    }
    #endregion
  }
}
