/*
 * Builds the protobuf file descriptor for the Scheme message once and exposes it as Descriptor,
 * which message reflection on Scheme reads. The static constructor turns the joined base64 text
 * into bytes and passes them to FromGeneratedCode, together with a table that ties the described
 * message to the Scheme class, its Parser and its property.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Net.Internal.Rpc {

  /// <summary>Holder for reflection information.</summary>
  internal static class SchemeReflection {
    #region Descriptor
    /// <summary>File descriptor.</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static SchemeReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBuZXQvc2NoZW1lLnByb3RvEgdycGMubmV0IjwKBlNjaGVtZRIMCgRuYW1l",
            "GAEgASgJOiTy4hogY29tLnRlYW1kZXYuanhicm93c2VyLm5ldC5TY2hlbWVC",
            "cQomY29tLnRlYW1kZXYuanhicm93c2VyLm5ldC5pbnRlcm5hbC5ycGNCC1Nj",
            "aGVtZVByb3RvqgIeRG90TmV0QnJvd3Nlci5OZXQuSW50ZXJuYWwuUnBjkgMJ",
            "CALCPgQQAxgAkuQaC1NjaGVtZVByb3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xl",
            "L3Byb3RvYnVmL2NwcF9mZWF0dXJlcy5wcm90b3oRcnBjL29wdGlvbnMucHJv",
            "dG8="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Net.Internal.Rpc.Scheme), global::DotNetBrowser.Net.Internal.Rpc.Scheme.Parser, new[]{ "Name" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
