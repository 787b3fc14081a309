/*
 * Builds the protobuf file descriptor for the Fit enum from an embedded base64 payload and ties
 * that enum to the Fit CLR type, so Google.Protobuf reflection can map its numeric values to
 * names. The descriptor is ready after the first read of Descriptor, and PrintReflection reuses it
 * as a dependency when it builds its own.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Print.Internal.Rpc {

  internal static class FitReflection {

    #region Descriptor
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static FitReflection() {
      // FormatException is thrown here if the joined pieces are not valid base64.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9wcmludC9maXQucHJvdG8SA3JwYyqWAQoDRml0EhMKD0ZJVF9VTlNQRUNJ",
            "RklFRBAAEhsKC0ZJVF9UT19QQUdFEAEaCprjGgZUb1BhZ2USHQoMRklUX1RP",
            "X1BBUEVSEAIaC5rjGgdUb1BhcGVyGj6K4xofY29tLnRlYW1kZXYuanhicm93",
            "c2VyLnByaW50LkZpdJLjGhdEb3ROZXRCcm93c2VyLlByaW50LkZpdEJvCihj",
            "b20udGVhbWRldi5qeGJyb3dzZXIucHJpbnQuaW50ZXJuYWwucnBjQghGaXRQ",
            "cm90b6oCIERvdE5ldEJyb3dzZXIuUHJpbnQuSW50ZXJuYWwuUnBjkgMJCALC",
            "PgQQAxgAkuQaCEZpdFByb3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3Rv",
            "YnVmL2NwcF9mZWF0dXJlcy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
      // The enum type array is matched to the enums in the payload by position.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Print.Internal.Rpc.Fit), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
