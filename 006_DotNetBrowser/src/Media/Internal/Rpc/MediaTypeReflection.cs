/*
 * Builds the Protobuf file descriptor for the media type schema from Base64-encoded serialized
 * descriptor data, once, when the class is first used. It links the generated MediaType enum to
 * that descriptor with no dependencies. Descriptor then returns the same cached instance on every
 * read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Media.Internal.Rpc {

  /// <summary>Holder for reflection information generated from media/media_type.proto</summary>
  internal static partial class MediaTypeReflection {
    #region Descriptor
    /// <summary>File descriptor for media/media_type.proto</summary>
    public static pbr::FileDescriptor Descriptor {
        get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor, so every read of Descriptor sees the same object.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static MediaTypeReflection() {
      // The concatenated Base64 text decodes to the serialized descriptor and must not be edited
      // by hand.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZtZWRpYS9tZWRpYV90eXBlLnByb3RvEglycGMubWVkaWEqwAEKCU1lZGlh",
            "VHlwZRIaChZNRURJQV9UWVBFX1VOU1BFQ0lGSUVEEAASCAoETk9ORRABEgkK",
            "BUlNQUdFEAISCQoFVklERU8QAxIJCgVBVURJTxAEEgoKBkNBTlZBUxAFEggK",
            "BEZJTEUQBhIKCgZQTFVHSU4QBxpKiuMaJWNvbS50ZWFtZGV2Lmp4YnJvd3Nl",
            "ci5tZWRpYS5NZWRpYVR5cGWS4xodRG90TmV0QnJvd3Nlci5NZWRpYS5NZWRp",
            "YVR5cGVCewooY29tLnRlYW1kZXYuanhicm93c2VyLm1lZGlhLmludGVybmFs",
            "LnJwY0IOTWVkaWFUeXBlUHJvdG+qAiBEb3ROZXRCcm93c2VyLk1lZGlhLklu",
            "dGVybmFsLlJwY5IDCQgCwj4EEAMYAJLkGg5NZWRpYVR5cGVQcm90b2IIZWRp",
            "dGlvbnNw6Qd6Imdvb2dsZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96",
            "EXJwYy9vcHRpb25zLnByb3Rv"));
      // With an empty dependency array and null extensions and message types, only the MediaType
      // enum is registered against the parsed descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Media.Internal.Rpc.MediaType), }, null, null));
    }
    #endregion
  }
}

#endregion Designer generated code
