/*
 * Builds and exposes the protobuf file descriptor for the termination status enum. The static
 * constructor decodes an embedded Base64 descriptor and links it to the TerminationStatus CLR
 * type. The Descriptor property then returns that single shared instance. The runtime runs the
 * constructor before the first member access, so no explicit setup call is needed.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Browser.Event.Internal.Rpc {

  /// <summary>Holder for reflection information generated from browser/termination_status.proto</summary>
  internal static class TerminationStatusReflection {
    #region Descriptor
    /// <summary>File descriptor for browser/termination_status.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Callers always get the same instance, built once by the static constructor.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static TerminationStatusReflection() {
      // Malformed Base64 here makes FromBase64String throw FormatException. That would surface as
      // a TypeInitializationException on first use of the class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiBicm93c2VyL3Rlcm1pbmF0aW9uX3N0YXR1cy5wcm90bxIDcnBjKt0CChFU",
            "ZXJtaW5hdGlvblN0YXR1cxIiCh5URVJNSU5BVElPTl9TVEFUVVNfVU5TUEVD",
            "SUZJRUQQABIiChJOT1JNQUxfVEVSTUlOQVRJT04QARoKmuMaBk5vcm1hbBIm",
            "ChRBQk5PUk1BTF9URVJNSU5BVElPThACGgya4xoIQWJub3JtYWwSFgoSUFJP",
            "Q0VTU19XQVNfS0lMTEVEEAMSEwoPUFJPQ0VTU19DUkFTSEVEEAQSEQoNU1RJ",
            "TExfUlVOTklORxAFEhEKDUxBVU5DSF9GQUlMRUQQBhIYCgNPT00QBxoPmuMa",
            "C091dE9mTWVtb3J5GmuK4xo1Y29tLnRlYW1kZXYuanhicm93c2VyLmJyb3dz",
            "ZXIuZXZlbnQuVGVybWluYXRpb25TdGF0dXOS4xouRG90TmV0QnJvd3Nlci5C",
            "cm93c2VyLkV2ZW50cy5UZXJtaW5hdGlvblN0YXR1c0KbAQowY29tLnRlYW1k",
            "ZXYuanhicm93c2VyLmJyb3dzZXIuZXZlbnQuaW50ZXJuYWwucnBjQhZUZXJt",
            "aW5hdGlvblN0YXR1c1Byb3RvqgIoRG90TmV0QnJvd3Nlci5Ccm93c2VyLkV2",
            "ZW50LkludGVybmFsLlJwY5IDCQgCwj4EEAMYAJLkGhZUZXJtaW5hdGlvblN0",
            "YXR1c1Byb3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3RvYnVmL2NwcF9m",
            "ZWF0dXJlcy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
      // The empty array means the descriptor has no dependency descriptors. The type info maps the
      // file's enum to TerminationStatus. The two nulls register no extensions and no message
      // types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Browser.Event.Internal.Rpc.TerminationStatus), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
