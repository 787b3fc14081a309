/*
 * Builds the protobuf reflection descriptor for the browser settings messages once and exposes it
 * through a static property. The static constructor joins a series of base64 chunks and decodes
 * them into serialized descriptor bytes. It passes those bytes to
 * FileDescriptor.FromGeneratedCode, along with the descriptors of the files this one depends on
 * and a table that ties each message to its CLR type, parser and property names. Code that needs
 * field or message metadata for these settings messages reads Descriptor. The runtime runs the
 * static constructor before the first access, so callers need no explicit setup call, and the
 * descriptor is built at most once per application domain. The warning numbers disabled here apply
 * only to this file and do not change what the code does.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Browser.Internal.Rpc {
  /// <summary>Holder for reflection information generated from browser/browser_settings.proto</summary>
  internal static class BrowserSettingsReflection {

    #region Descriptor
    /// <summary>File descriptor for browser/browser_settings.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The C# type initialization rules ensure the static constructor has finished before this
      // getter runs, so a normal read never sees the field unset. If the constructor threw, every
      // access to this class raises a TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned in exactly one place, at the end of the static constructor, and never reassigned in
    /// this class. The class therefore holds one shared, immutable descriptor for its whole
    /// lifetime.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, under the runtime's type-initialization lock, so concurrent first readers of
    /// Descriptor all wait for the same single build. Any exception here, whether from bad base64
    /// or from a descriptor that does not match its dependencies or type table, permanently fails
    /// the type for the rest of the application domain.
    /// </summary>
    static BrowserSettingsReflection() {
      // The chunks are only a layout choice. string.Concat joins them into one base64 text before
      // decoding, so the resulting bytes depend solely on the joined string.
      // Convert.FromBase64String throws a FormatException if that joined text is not valid base64,
      // for example if a chunk is lost or altered so that the length is no longer a multiple of
      // four.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch5icm93c2VyL2Jyb3dzZXJfc2V0dGluZ3MucHJvdG8SA3JwYxobZ29vZ2xl",
            "L3Byb3RvYnVmL2VtcHR5LnByb3RvGh5nb29nbGUvcHJvdG9idWYvd3JhcHBl",
            "cnMucHJvdG8aFXJwYy9pZGVudGlmaWVycy5wcm90bxoecnBjL2Jyb3dzZXIv",
            "ZGlzcGxheV9tb2RlLnByb3RvGihycGMvYnJvd3Nlci9wcmVmZXJyZWRfY29s",
            "b3Jfc2NoZW1lLnByb3RvGitycGMvYnJvd3Nlci93ZWJydGNfaXBfaGFuZGxp",
            "bmdfcG9saWN5LnByb3RvGhJycGMvdWkvY29sb3IucHJvdG8aEXJwYy91aS9m",
            "b250LnByb3RvIkkKDENvbG9yU2V0dGluZxIeCgpicm93c2VyX2lkGAEgASgL",
            "MgouQnJvd3NlcklkEhkKBXZhbHVlGAIgASgLMgoucnBjLkNvbG9yIj4KDVN0",
            "cmluZ1NldHRpbmcSHgoKYnJvd3Nlcl9pZBgBIAEoCzIKLkJyb3dzZXJJZBIN",
            "CgV2YWx1ZRgCIAEoCSI8CgtCb29sU2V0dGluZxIeCgpicm93c2VyX2lkGAEg",
            "ASgLMgouQnJvd3NlcklkEg0KBXZhbHVlGAIgASgIIk0KGVByZWZlcnJlZENv",
            "bG9yU2NoZW1lVmFsdWUSMAoFdmFsdWUYASABKA4yIS5ycGMuYnJvd3Nlci5Q",
            "cmVmZXJyZWRDb2xvclNjaGVtZSJvChtQcmVmZXJyZWRDb2xvclNjaGVtZVNl",
            "dHRpbmcSHgoKYnJvd3Nlcl9pZBgBIAEoCzIKLkJyb3dzZXJJZBIwCgV2YWx1",
            "ZRgCIAEoDjIhLnJwYy5icm93c2VyLlByZWZlcnJlZENvbG9yU2NoZW1lIlEK",
            "G1dlYlJ0Y0lwSGFuZGxpbmdQb2xpY3lWYWx1ZRIyCgV2YWx1ZRgBIAEoDjIj",
            "LnJwYy5icm93c2VyLldlYlJ0Y0lwSGFuZGxpbmdQb2xpY3kicwodV2ViUnRj",
            "SXBIYW5kbGluZ1BvbGljeVNldHRpbmcSHgoKYnJvd3Nlcl9pZBgBIAEoCzIK",
            "LkJyb3dzZXJJZBIyCgV2YWx1ZRgCIAEoDjIjLnJwYy5icm93c2VyLldlYlJ0",
            "Y0lwSGFuZGxpbmdQb2xpY3kiXgoWRGVmYXVsdEZvbnRTaXplU2V0dGluZxIe",
            "Cgpicm93c2VyX2lkGAEgASgLMgouQnJvd3NlcklkEiQKBXZhbHVlGAIgASgL",
            "MhUucnBjLkZvbnRTaXplSW5QaXhlbHMiXQoSRGlzcGxheU1vZGVTZXR0aW5n",
            "Eh4KCmJyb3dzZXJfaWQYASABKAsyCi5Ccm93c2VySWQSJwoFdmFsdWUYAiAB",
            "KA4yGC5ycGMuYnJvd3Nlci5EaXNwbGF5TW9kZSI7ChBEaXNwbGF5TW9kZVZh",
            "bHVlEicKBXZhbHVlGAEgASgOMhgucnBjLmJyb3dzZXIuRGlzcGxheU1vZGUi",
            "YgoLRm9udFNldHRpbmcSHgoKYnJvd3Nlcl9pZBgBIAEoCzIKLkJyb3dzZXJJ",
            "ZBIkCgtmb250X2ZhbWlseRgCIAEoDjIPLnJwYy5Gb250RmFtaWx5Eg0KBXZh",
            "bHVlGAMgASgJIlkKEUZvbnRGYW1pbHlTZXR0aW5nEh4KCmJyb3dzZXJfaWQY",
            "ASABKAsyCi5Ccm93c2VySWQSJAoLZm9udF9mYW1pbHkYAiABKA4yDy5ycGMu",
            "Rm9udEZhbWlseTLTFAoPQnJvd3NlclNldHRpbmdzEj4KEkdldERlZmF1bHRF",
            "bmNvZGluZxIKLkJyb3dzZXJJZBocLmdvb2dsZS5wcm90b2J1Zi5TdHJpbmdW",
            "YWx1ZRIzChlHZXREZWZhdWx0QmFja2dyb3VuZENvbG9yEgouQnJvd3Nlcklk",
            "GgoucnBjLkNvbG9yEkkKGUdldFdlYlJ0Y0lwSGFuZGxpbmdQb2xpY3kSCi5C",
            "cm93c2VySWQaIC5ycGMuV2ViUnRjSXBIYW5kbGluZ1BvbGljeVZhbHVlEkUK",
            "F0dldFByZWZlcnJlZENvbG9yU2NoZW1lEgouQnJvd3NlcklkGh4ucnBjLlBy",
            "ZWZlcnJlZENvbG9yU2NoZW1lVmFsdWUSPQoTSXNKYXZhU2NyaXB0RW5hYmxl",
            "ZBIKLkJyb3dzZXJJZBoaLmdvb2dsZS5wcm90b2J1Zi5Cb29sVmFsdWUSOQoP",
            "SXNJbWFnZXNFbmFibGVkEgouQnJvd3NlcklkGhouZ29vZ2xlLnByb3RvYnVm",
            "LkJvb2xWYWx1ZRI6ChBJc1BsdWdpbnNFbmFibGVkEgouQnJvd3NlcklkGhou",
            "Z29vZ2xlLnByb3RvYnVmLkJvb2xWYWx1ZRI/ChVJc0xvY2FsU3RvcmFnZUVu",
            "YWJsZWQSCi5Ccm93c2VySWQaGi5nb29nbGUucHJvdG9idWYuQm9vbFZhbHVl",
            "EksKIUlzQWxsb3dMb2FkaW5nSW1hZ2VzQXV0b21hdGljYWxseRIKLkJyb3dz",
            "ZXJJZBoaLmdvb2dsZS5wcm90b2J1Zi5Cb29sVmFsdWUSRgocSXNBbGxvd1Nj",
            "cmlwdHNUb0Nsb3NlV2luZG93cxIKLkJyb3dzZXJJZBoaLmdvb2dsZS5wcm90",
            "b2J1Zi5Cb29sVmFsdWUSRwodSXNBbGxvd1J1bm5pbmdJbnNlY3VyZUNvbnRl",
            "bnQSCi5Ccm93c2VySWQaGi5nb29nbGUucHJvdG9idWYuQm9vbFZhbHVlEkoK",
            "IElzQWxsb3dKYXZhU2NyaXB0QWNjZXNzQ2xpcGJvYXJkEgouQnJvd3Nlcklk",
            "GhouZ29vZ2xlLnByb3RvYnVmLkJvb2xWYWx1ZRI6ChBJc0hpZGVTY3JvbGxi",
            "YXJzEgouQnJvd3NlcklkGhouZ29vZ2xlLnByb3RvYnVmLkJvb2xWYWx1ZRI5",
            "Cg9Jc0Nvb2tpZUVuYWJsZWQSCi5Ccm93c2VySWQaGi5nb29nbGUucHJvdG9i",
            "dWYuQm9vbFZhbHVlEkEKF0lzQmFja2dyb3VuZFRyYW5zcGFyZW50EgouQnJv",
            "d3NlcklkGhouZ29vZ2xlLnByb3RvYnVmLkJvb2xWYWx1ZRJOCiRJc092ZXJz",
            "Y3JvbGxIaXN0b3J5TmF2aWdhdGlvbkVuYWJsZWQSCi5Ccm93c2VySWQaGi5n",
            "b29nbGUucHJvdG9idWYuQm9vbFZhbHVlEkAKElNldERlZmF1bHRFbmNvZGlu",
            "ZxISLnJwYy5TdHJpbmdTZXR0aW5nGhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5",
            "EkYKGVNldERlZmF1bHRCYWNrZ3JvdW5kQ29sb3ISES5ycGMuQ29sb3JTZXR0",
            "aW5nGhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5ElcKGVNldFdlYlJ0Y0lwSGFu",
            "ZGxpbmdQb2xpY3kSIi5ycGMuV2ViUnRjSXBIYW5kbGluZ1BvbGljeVNldHRp",
            "bmcaFi5nb29nbGUucHJvdG9idWYuRW1wdHkSQAoUU2V0SmF2YVNjcmlwdEVu",
            "YWJsZWQSEC5ycGMuQm9vbFNldHRpbmcaFi5nb29nbGUucHJvdG9idWYuRW1w",
            "dHkSPAoQU2V0SW1hZ2VzRW5hYmxlZBIQLnJwYy5Cb29sU2V0dGluZxoWLmdv",
            "b2dsZS5wcm90b2J1Zi5FbXB0eRI9ChFTZXRQbHVnaW5zRW5hYmxlZBIQLnJw",
            "Yy5Cb29sU2V0dGluZxoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRJCChZTZXRM",
            "b2NhbFN0b3JhZ2VFbmFibGVkEhAucnBjLkJvb2xTZXR0aW5nGhYuZ29vZ2xl",
            "LnByb3RvYnVmLkVtcHR5Ek4KIlNldEFsbG93TG9hZGluZ0ltYWdlc0F1dG9t",
            "YXRpY2FsbHkSEC5ycGMuQm9vbFNldHRpbmcaFi5nb29nbGUucHJvdG9idWYu",
            "RW1wdHkSSQodU2V0QWxsb3dTY3JpcHRzVG9DbG9zZVdpbmRvd3MSEC5ycGMu",
            "Qm9vbFNldHRpbmcaFi5nb29nbGUucHJvdG9idWYuRW1wdHkSSgoeU2V0QWxs",
            "b3dSdW5uaW5nSW5zZWN1cmVDb250ZW50EhAucnBjLkJvb2xTZXR0aW5nGhYu",
            "Z29vZ2xlLnByb3RvYnVmLkVtcHR5Ek0KIVNldEFsbG93SmF2YVNjcmlwdEFj",
            "Y2Vzc0NsaXBib2FyZBIQLnJwYy5Cb29sU2V0dGluZxoWLmdvb2dsZS5wcm90",
            "b2J1Zi5FbXB0eRI9ChFTZXRIaWRlU2Nyb2xsYmFycxIQLnJwYy5Cb29sU2V0",
            "dGluZxoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRI8ChBTZXRDb29raWVFbmFi",
            "bGVkEhAucnBjLkJvb2xTZXR0aW5nGhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5",
            "EkQKGFNldFRyYW5zcGFyZW50QmFja2dyb3VuZBIQLnJwYy5Cb29sU2V0dGlu",
            "ZxoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRJRCiVTZXRPdmVyc2Nyb2xsSGlz",
            "dG9yeU5hdmlnYXRpb25FbmFibGVkEhAucnBjLkJvb2xTZXR0aW5nGhYuZ29v",
            "Z2xlLnByb3RvYnVmLkVtcHR5ElMKF1NldFByZWZlcnJlZENvbG9yU2NoZW1l",
            "EiAucnBjLlByZWZlcnJlZENvbG9yU2NoZW1lU2V0dGluZxoWLmdvb2dsZS5w",
            "cm90b2J1Zi5FbXB0eRJJChJTZXREZWZhdWx0Rm9udFNpemUSGy5ycGMuRGVm",
            "YXVsdEZvbnRTaXplU2V0dGluZxoWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRI3",
            "ChJHZXREZWZhdWx0Rm9udFNpemUSCi5Ccm93c2VySWQaFS5ycGMuRm9udFNp",
            "emVJblBpeGVscxIoCgtHZXRGb250TGlzdBIKLkJyb3dzZXJJZBoNLnJwYy5G",
            "b250TGlzdBIzCgdTZXRGb250EhAucnBjLkZvbnRTZXR0aW5nGhYuZ29vZ2xl",
            "LnByb3RvYnVmLkVtcHR5EiwKB0dldEZvbnQSFi5ycGMuRm9udEZhbWlseVNl",
            "dHRpbmcaCS5ycGMuRm9udBJBCg5TZXREaXNwbGF5TW9kZRIXLnJwYy5EaXNw",
            "bGF5TW9kZVNldHRpbmcaFi5nb29nbGUucHJvdG9idWYuRW1wdHkSMwoOR2V0",
            "RGlzcGxheU1vZGUSCi5Ccm93c2VySWQaFS5ycGMuRGlzcGxheU1vZGVWYWx1",
            "ZUKLAQoqY29tLnRlYW1kZXYuanhicm93c2VyLmJyb3dzZXIuaW50ZXJuYWwu",
            "cnBjQhRCcm93c2VyU2V0dGluZ3NQcm90b6oCIkRvdE5ldEJyb3dzZXIuQnJv",
            "d3Nlci5JbnRlcm5hbC5ScGOSAwkIAsI+BBADGACS5BoUQnJvd3NlclNldHRp",
            "bmdzUHJvdG9iCGVkaXRpb25zcOkHeiJnb29nbGUvcHJvdG9idWYvY3BwX2Zl",
            "YXR1cmVzLnByb3RvehFycGMvb3B0aW9ucy5wcm90bw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Browser.Internal.Rpc.DisplayModeReflection.Descriptor, global::DotNetBrowser.Browser.Internal.Rpc.PreferredColorSchemeReflection.Descriptor, global::DotNetBrowser.Browser.Internal.Rpc.WebrtcIpHandlingPolicyReflection.Descriptor, global::DotNetBrowser.Ui.Internal.Rpc.ColorReflection.Descriptor, global::DotNetBrowser.Ui.Internal.Rpc.FontReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.ColorSetting), global::DotNetBrowser.Browser.Internal.Rpc.ColorSetting.Parser, new[]{ "BrowserId", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.StringSetting), global::DotNetBrowser.Browser.Internal.Rpc.StringSetting.Parser, new[]{ "BrowserId", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.BoolSetting), global::DotNetBrowser.Browser.Internal.Rpc.BoolSetting.Parser, new[]{ "BrowserId", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.PreferredColorSchemeValue), global::DotNetBrowser.Browser.Internal.Rpc.PreferredColorSchemeValue.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.PreferredColorSchemeSetting), global::DotNetBrowser.Browser.Internal.Rpc.PreferredColorSchemeSetting.Parser, new[]{ "BrowserId", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.WebRtcIpHandlingPolicyValue), global::DotNetBrowser.Browser.Internal.Rpc.WebRtcIpHandlingPolicyValue.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.WebRtcIpHandlingPolicySetting), global::DotNetBrowser.Browser.Internal.Rpc.WebRtcIpHandlingPolicySetting.Parser, new[]{ "BrowserId", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.DefaultFontSizeSetting), global::DotNetBrowser.Browser.Internal.Rpc.DefaultFontSizeSetting.Parser, new[]{ "BrowserId", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.DisplayModeSetting), global::DotNetBrowser.Browser.Internal.Rpc.DisplayModeSetting.Parser, new[]{ "BrowserId", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.DisplayModeValue), global::DotNetBrowser.Browser.Internal.Rpc.DisplayModeValue.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.FontSetting), global::DotNetBrowser.Browser.Internal.Rpc.FontSetting.Parser, new[]{ "BrowserId", "FontFamily", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Browser.Internal.Rpc.FontFamilySetting), global::DotNetBrowser.Browser.Internal.Rpc.FontFamilySetting.Parser, new[]{ "BrowserId", "FontFamily" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
