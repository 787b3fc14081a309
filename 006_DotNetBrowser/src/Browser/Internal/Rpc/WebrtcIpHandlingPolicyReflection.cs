/*
 * Builds the protobuf file descriptor that defines the WebRtcIpHandlingPolicy enum once, and
 * exposes it through Descriptor. The static constructor decodes the embedded base64 descriptor
 * data and registers the enum's CLR type, so protobuf reflection can map between the two. This
 * descriptor depends on no other descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Browser.Internal.Rpc {

  /// <summary>Holder for reflection information generated from browser/webrtc_ip_handling_policy.proto</summary>
  internal static class WebrtcIpHandlingPolicyReflection {
    #region Descriptor
    /// <summary>File descriptor for browser/webrtc_ip_handling_policy.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor sets this value and completes before this getter can be reached, so
      // the value is not null.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static WebrtcIpHandlingPolicyReflection() {
      // A decoding failure here throws during type initialization, and each later access to the
      // class then fails too.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cidicm93c2VyL3dlYnJ0Y19pcF9oYW5kbGluZ19wb2xpY3kucHJvdG8SC3Jw",
            "Yy5icm93c2VyKqcCChZXZWJSdGNJcEhhbmRsaW5nUG9saWN5EioKJldFQl9S",
            "VENfSVBfSEFORExJTkdfUE9MSUNZX1VOU1BFQ0lGSUVEEAASCwoHREVGQVVM",
            "VBABEiIKHkRFRkFVTFRfUFVCTElDX0lOVEVSRkFDRVNfT05MWRACEikKJURF",
            "RkFVTFRfUFVCTElDX0FORF9QUklWQVRFX0lOVEVSRkFDRVMQAxIbChdESVNB",
            "QkxFX05PTl9QUk9YSUVEX1VEUBAEGmiK4xo0Y29tLnRlYW1kZXYuanhicm93",
            "c2VyLmJyb3dzZXIuV2ViUnRjSXBIYW5kbGluZ1BvbGljeZLjGixEb3ROZXRC",
            "cm93c2VyLkJyb3dzZXIuV2ViUnRjSXBIYW5kbGluZ1BvbGljeUKZAQoqY29t",
            "LnRlYW1kZXYuanhicm93c2VyLmJyb3dzZXIuaW50ZXJuYWwucnBjQhtXZWJS",
            "dGNJcEhhbmRsaW5nUG9saWN5UHJvdG+qAiJEb3ROZXRCcm93c2VyLkJyb3dz",
            "ZXIuSW50ZXJuYWwuUnBjkgMJCALCPgQQAxgAkuQaG1dlYlJ0Y0lwSGFuZGxp",
            "bmdQb2xpY3lQcm90b2IIZWRpdGlvbnNw6Qd6Imdvb2dsZS9wcm90b2J1Zi9j",
            "cHBfZmVhdHVyZXMucHJvdG96EXJwYy9vcHRpb25zLnByb3Rv"));
      // No dependency descriptors are passed. The enum is the only generated type and is
      // registered at file level, with no messages or extensions.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] { typeof(WebRtcIpHandlingPolicy), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
