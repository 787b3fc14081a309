/*
 * Builds the protobuf file descriptor that describes the SavePage message once, and exposes it
 * through Descriptor. The static constructor decodes embedded base64 descriptor data. It links
 * that data to the descriptors of the wrapper, file-system, save-page-type and identifier
 * definitions it depends on. It then registers SavePage with its parser and its property names.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Browser.Internal.Rpc {

  #region Messages
  /// <summary>Holder for reflection information generated from browser/web_page.proto</summary>
  internal static class WebPageReflection {
    #region Descriptor
    /// <summary>File descriptor for browser/web_page.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // This is never null when read, because the static constructor finishes before any access to
      // this property.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static WebPageReflection() {
      // The chunks join into one base64 string; a malformed chunk would throw while the type
      // initializes, and every later use of this class would then fail.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZicm93c2VyL3dlYl9wYWdlLnByb3RvEgNycGMaHmdvb2dsZS9wcm90b2J1",
            "Zi93cmFwcGVycy5wcm90bxoYcnBjL2lvL2ZpbGVfc3lzdGVtLnByb3RvGiBy",
            "cGMvYnJvd3Nlci9zYXZlX3BhZ2VfdHlwZS5wcm90bxoVcnBjL2lkZW50aWZp",
            "ZXJzLnByb3RvIqEBCghTYXZlUGFnZRIeCgpicm93c2VyX2lkGAEgASgLMgou",
            "QnJvd3NlcklkEicKEHRhcmdldF9maWxlX3BhdGgYAiABKAsyDS5ycGMuRmls",
            "ZVBhdGgSKwoSdGFyZ2V0X2ZvbGRlcl9wYXRoGAMgASgLMg8ucnBjLkZvbGRl",
            "clBhdGgSHwoEdHlwZRgEIAEoDjIRLnJwYy5TYXZlUGFnZVR5cGUypgEKB1dl",
            "YlBhZ2USMgoGR2V0VXJsEgouQnJvd3NlcklkGhwuZ29vZ2xlLnByb3RvYnVm",
            "LlN0cmluZ1ZhbHVlEjQKCEdldFRpdGxlEgouQnJvd3NlcklkGhwuZ29vZ2xl",
            "LnByb3RvYnVmLlN0cmluZ1ZhbHVlEjEKBFNhdmUSDS5ycGMuU2F2ZVBhZ2Ua",
            "Gi5nb29nbGUucHJvdG9idWYuQm9vbFZhbHVlQnsKKmNvbS50ZWFtZGV2Lmp4",
            "YnJvd3Nlci5icm93c2VyLmludGVybmFsLnJwY0IMV2ViUGFnZVByb3RvqgIi",
            "RG90TmV0QnJvd3Nlci5Ccm93c2VyLkludGVybmFsLlJwY5IDCQgCwj4EEAMY",
            "AJLkGgxXZWJQYWdlUHJvdG9iCGVkaXRpb25zcOkHeiJnb29nbGUvcHJvdG9i",
            "dWYvY3BwX2ZlYXR1cmVzLnByb3RvehFycGMvb3B0aW9ucy5wcm90bw=="));
      // Reading each dependency's Descriptor runs that dependency's own static initializer first,
      // so those descriptors exist before this one is linked against them. The two leading nulls
      // mean there are no file-level enums or extensions, and SavePage's property names are listed
      // in field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::DotNetBrowser.Io.Internal.Rpc.FileSystemReflection.Descriptor, SavePageTypeReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(SavePage), SavePage.Parser, new[]{ "BrowserId", "TargetFilePath", "TargetFolderPath", "Type" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #endregion
}

#endregion Designer generated code
