/*
 * Builds the protobuf file descriptor for engine/widevine_activation_status.proto once, in a
 * static constructor. It decodes embedded Base64 bytes and binds them to the
 * WidevineActivationStatus CLR enum. The Descriptor property exposes the result, and the Widevine
 * descriptor lists it as a dependency, so it initializes first.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Engine.Internal.Rpc {

  /// <summary>Holder for reflection information generated from engine/widevine_activation_status.proto</summary>
  internal static class WidevineActivationStatusReflection {
    #region Descriptor
    /// <summary>File descriptor for engine/widevine_activation_status.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor prepared by the static constructor. Every access gets the same
      // instance.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only in the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per AppDomain, triggered by first access, including access from another
    /// descriptor's initializer.
    /// </summary>
    static WidevineActivationStatusReflection() {
      // Chunks are concatenated, then decoded. Invalid Base64 throws FormatException, which
      // surfaces as TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CidlbmdpbmUvd2lkZXZpbmVfYWN0aXZhdGlvbl9zdGF0dXMucHJvdG8SA3Jw",
            "YyqBAgoYV2lkZXZpbmVBY3RpdmF0aW9uU3RhdHVzEioKJldJREVWSU5FX0FD",
            "VElWQVRJT05fU1RBVFVTX1VOU1BFQ0lGSUVEEAASDQoJQUNUSVZBVEVEEAES",
            "FAoQUkVTVEFSVF9SRVFVSVJFRBACEhUKEUFDVElWQVRJT05fRkFJTEVEEAMS",
            "EQoNTk9UX1NVUFBPUlRFRBAEGmqK4xo1Y29tLnRlYW1kZXYuanhicm93c2Vy",
            "LmVuZ2luZS5XaWRldmluZUFjdGl2YXRpb25TdGF0dXOS4xotRG90TmV0QnJv",
            "d3Nlci5FbmdpbmUuV2lkZXZpbmVBY3RpdmF0aW9uU3RhdHVzQo8BCiJjb20u",
            "dGVhbWRldi5qeGJyb3dzZXIuaW50ZXJuYWwucnBjQh1XaWRldmluZUFjdGl2",
            "YXRpb25TdGF0dXNQcm90b6oCIURvdE5ldEJyb3dzZXIuRW5naW5lLkludGVy",
            "bmFsLlJwY5IDCQgCwj4EEAMYAJLkGhhXaWRldmluZUFjdGl2YXRpb25TdGF0",
            "dXNiCGVkaXRpb25zcOkHeiJnb29nbGUvcHJvdG9idWYvY3BwX2ZlYXR1cmVz",
            "LnByb3RvehFycGMvb3B0aW9ucy5wcm90bw=="));
      // No dependencies are listed. WidevineActivationStatus is the sole enum bound, and message
      // type info is null.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Engine.Internal.Rpc.WidevineActivationStatus), }, null, null));
    }
    #endregion
  }
}

#endregion Designer generated code
