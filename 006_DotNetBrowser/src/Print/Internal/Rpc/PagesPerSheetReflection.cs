/*
 * Turns an embedded base64 payload into the protobuf file descriptor for the PagesPerSheet enum
 * and binds it to the PagesPerSheet CLR type, so its values can be resolved through
 * Google.Protobuf reflection. The static constructor does this work once. PrintReflection reads
 * Descriptor as one of its dependencies, which forces this class to initialize before that one
 * finishes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Print.Internal.Rpc {

  internal static class PagesPerSheetReflection {

    #region Descriptor
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The first read runs the static constructor, and later reads return the same instance.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static PagesPerSheetReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChtwcmludC9wYWdlc19wZXJfc2hlZXQucHJvdG8SA3JwYyrAAQoNUGFnZXNQ",
            "ZXJTaGVldBIfChtQQUdFU19QRVJfU0hFRVRfVU5TUEVDSUZJRUQQABIHCgNP",
            "TkUQARIHCgNUV08QAhIICgRGT1VSEAQSBwoDU0lYEAYSCAoETklORRAJEgsK",
            "B1NJWFRFRU4QEBpSiuMaKWNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5wcmludC5Q",
            "YWdlc1BlclNoZWV0kuMaIURvdE5ldEJyb3dzZXIuUHJpbnQuUGFnZXNQZXJT",
            "aGVldEKDAQooY29tLnRlYW1kZXYuanhicm93c2VyLnByaW50LmludGVybmFs",
            "LnJwY0ISUGFnZXNQZXJTaGVldFByb3RvqgIgRG90TmV0QnJvd3Nlci5Qcmlu",
            "dC5JbnRlcm5hbC5ScGOSAwkIAsI+BBADGACS5BoSUGFnZXNQZXJTaGVldFBy",
            "b3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3RvYnVmL2NwcF9mZWF0dXJl",
            "cy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
      // Registers one enum type and nothing else, with no dependency descriptors.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Print.Internal.Rpc.PagesPerSheet), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
