/*
 * Builds the protobuf file descriptor for the save-page-type schema from serialized bytes held in
 * the class as base64 text, and registers the generated SavePageType enum against it. The static
 * constructor decodes and parses once, and the Descriptor getter then returns that cached result.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;

namespace DotNetBrowser.Browser.Internal.Rpc
{
  /// <summary>Holder for reflection information generated from browser/save_page_type.proto</summary>
  internal static class SavePageTypeReflection {
    #region Descriptor
    /// <summary>File descriptor for browser/save_page_type.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor, which the runtime runs before Descriptor can be
    /// read, so the getter never returns it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static SavePageTypeReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chxicm93c2VyL3NhdmVfcGFnZV90eXBlLnByb3RvEgNycGMq2AEKDFNhdmVQ",
            "YWdlVHlwZRIeChpTQVZFX1BBR0VfVFlQRV9VTlNQRUNJRklFRBAAEhcKCU9O",
            "TFlfSFRNTBABGgia4xoESHRtbBIjCg1DT01QTEVURV9IVE1MEAIaEJrjGgxD",
            "b21wbGV0ZVBhZ2USFAoFTUhUTUwQAxoJmuMaBU1IdG1sGlSK4xoqY29tLnRl",
            "YW1kZXYuanhicm93c2VyLmJyb3dzZXIuU2F2ZVBhZ2VUeXBlkuMaIkRvdE5l",
            "dEJyb3dzZXIuQnJvd3Nlci5TYXZlUGFnZVR5cGVChQEKKmNvbS50ZWFtZGV2",
            "Lmp4YnJvd3Nlci5icm93c2VyLmludGVybmFsLnJwY0IRU2F2ZVBhZ2VUeXBl",
            "UHJvdG+qAiJEb3ROZXRCcm93c2VyLkJyb3dzZXIuSW50ZXJuYWwuUnBjkgMJ",
            "CALCPgQQAxgAkuQaEVNhdmVQYWdlVHlwZVByb3RvYghlZGl0aW9uc3DpB3oi",
            "Z29vZ2xlL3Byb3RvYnVmL2NwcF9mZWF0dXJlcy5wcm90b3oRcnBjL29wdGlv",
            "bnMucHJvdG8="));
      // The empty array passes no dependency descriptors. The type info lists a single enum type,
      // with no message types or extensions.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] { typeof(global::DotNetBrowser.Browser.Internal.Rpc.SavePageType) }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
