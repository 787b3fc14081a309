/*
 * Builds the protobuf file descriptor for engine/task_manager.proto once, in a static constructor.
 * It decodes the embedded Base64 bytes and links them to the Empty and Identifiers descriptors it
 * depends on. It binds no CLR types and exposes the result through Descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Engine.Internal.Rpc {

  /// <summary>Holder for reflection information generated from engine/task_manager.proto</summary>
  internal static class TaskManagerReflection {
    #region Descriptor
    /// <summary>File descriptor for engine/task_manager.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The field is already set by the static constructor. The getter only reads it.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, during type initialization.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before first use. Reading the dependency descriptors here also triggers their own
    /// static constructors first.
    /// </summary>
    static TaskManagerReflection() {
      // The joined string is decoded as a whole. A FormatException here makes the type fail to
      // initialize.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChllbmdpbmUvdGFza19tYW5hZ2VyLnByb3RvEgNycGMaG2dvb2dsZS9wcm90",
            "b2J1Zi9lbXB0eS5wcm90bxoVcnBjL2lkZW50aWZpZXJzLnByb3RvMmMKC1Rh",
            "c2tNYW5hZ2VyEikKBFNob3cSCS5FbmdpbmVJZBoWLmdvb2dsZS5wcm90b2J1",
            "Zi5FbXB0eRIpCgRIaWRlEgkuRW5naW5lSWQaFi5nb29nbGUucHJvdG9idWYu",
            "RW1wdHlCegoiY29tLnRlYW1kZXYuanhicm93c2VyLmludGVybmFsLnJwY0IQ",
            "VGFza01hbmFnZXJQcm90b6oCIURvdE5ldEJyb3dzZXIuRW5naW5lLkludGVy",
            "bmFsLlJwY5IDCQgCwj4EEAMYAJLkGhBUYXNrTWFuYWdlclByb3RvYghlZGl0",
            "aW9uc3DpB3oiZ29vZ2xlL3Byb3RvYnVmL2NwcF9mZWF0dXJlcy5wcm90b3oR",
            "cnBjL29wdGlvbnMucHJvdG8="));
      // The two dependencies must be built before parsing so that the referenced types resolve.
      // GeneratedClrTypeInfo with all nulls registers no enum, message or nested CLR types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, null));
    }
    #endregion
  }
}

#endregion Designer generated code
