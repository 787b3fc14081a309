/*
 * Builds the protobuf file descriptor for the audio RPC messages once per process and caches it
 * for the Descriptor property. The static constructor decodes serialized descriptor bytes from
 * base64 text. FromGeneratedCode then resolves those bytes against four dependency descriptors and
 * maps the two event message classes, AudioStartedPlaying and AudioStoppedPlaying, to their
 * runtime types and parsers. Each of the two classes is mapped with one property, BrowserId.
 */
#pragma warning disable 1591
#region Designer generated code

using System;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using DotNetBrowser.Internal.Rpc;
using pbr = global::Google.Protobuf.Reflection;

namespace DotNetBrowser.Media.Internal.Rpc {
  /// <summary>Holder for reflection information generated from media/audio.proto</summary>
  internal static class AudioReflection {
    #region Descriptor
    /// <summary>File descriptor for media/audio.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The first access runs the static constructor, so the field is already assigned by the time
      // it is read; if that constructor throws, every later access fails with
      // TypeInitializationException.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static AudioReflection() {
      // The pieces are joined into one base64 string before decoding, and any malformed text would
      // make FromBase64String throw FormatException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFtZWRpYS9hdWRpby5wcm90bxIDcnBjGhtnb29nbGUvcHJvdG9idWYvZW1w",
            "dHkucHJvdG8aHmdvb2dsZS9wcm90b2J1Zi93cmFwcGVycy5wcm90bxoVcnBj",
            "L2lkZW50aWZpZXJzLnByb3RvGhxycGMvZXZlbnRfc3Vic2NyaXB0aW9uLnBy",
            "b3RvInAKE0F1ZGlvU3RhcnRlZFBsYXlpbmcSHgoKYnJvd3Nlcl9pZBgBIAEo",
            "CzIKLkJyb3dzZXJJZDo58uIaNWNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5tZWRp",
            "YS5ldmVudC5BdWRpb1N0YXJ0ZWRQbGF5aW5nInAKE0F1ZGlvU3RvcHBlZFBs",
            "YXlpbmcSHgoKYnJvd3Nlcl9pZBgBIAEoCzIKLkJyb3dzZXJJZDo58uIaNWNv",
            "bS50ZWFtZGV2Lmp4YnJvd3Nlci5tZWRpYS5ldmVudC5BdWRpb1N0b3BwZWRQ",
            "bGF5aW5nMusCCgVBdWRpbxIqCgRNdXRlEgouQnJvd3NlcklkGhYuZ29vZ2xl",
            "LnByb3RvYnVmLkVtcHR5EiwKBlVubXV0ZRIKLkJyb3dzZXJJZBoWLmdvb2ds",
            "ZS5wcm90b2J1Zi5FbXB0eRIxCgdJc011dGVkEgouQnJvd3NlcklkGhouZ29v",
            "Z2xlLnByb3RvYnVmLkJvb2xWYWx1ZRIzCglJc1BsYXlpbmcSCi5Ccm93c2Vy",
            "SWQaGi5nb29nbGUucHJvdG9idWYuQm9vbFZhbHVlEk8KF1doZW5BdWRpb1N0",
            "YXJ0ZWRQbGF5aW5nEhYucnBjLkV2ZW50U3Vic2NyaXB0aW9uGhgucnBjLkF1",
            "ZGlvU3RhcnRlZFBsYXlpbmcoATABEk8KF1doZW5BdWRpb1N0b3BwZWRQbGF5",
            "aW5nEhYucnBjLkV2ZW50U3Vic2NyaXB0aW9uGhgucnBjLkF1ZGlvU3RvcHBl",
            "ZFBsYXlpbmcoATABQnMKKGNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5tZWRpYS5p",
            "bnRlcm5hbC5ycGNCCkF1ZGlvUHJvdG+qAiBEb3ROZXRCcm93c2VyLk1lZGlh",
            "LkludGVybmFsLlJwY5IDCQgCwj4EEAMYAJLkGgpBdWRpb1Byb3RvYghlZGl0",
            "aW9uc3DpB3oiZ29vZ2xlL3Byb3RvYnVmL2NwcF9mZWF0dXJlcy5wcm90b3oR",
            "cnBjL29wdGlvbnMucHJvdG8="));
      // Reading each dependency's Descriptor property forces its own static initialization first.
      // The two nulls in the outer type info mean no top-level enums or extensions. In each
      // message entry, the nulls after the property-name array mean no oneofs, nested enums,
      // extensions or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Event.Internal.Rpc.EventSubscriptionReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Media.Internal.Rpc.AudioStartedPlaying), global::DotNetBrowser.Media.Internal.Rpc.AudioStartedPlaying.Parser, new[]{ "BrowserId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Media.Internal.Rpc.AudioStoppedPlaying), global::DotNetBrowser.Media.Internal.Rpc.AudioStoppedPlaying.Parser, new[]{ "BrowserId" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
