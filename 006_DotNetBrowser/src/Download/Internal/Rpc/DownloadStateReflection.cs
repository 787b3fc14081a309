/*
 * Holds the protobuf file descriptor for the DownloadState enum, built once when the class is
 * first used. The static constructor decodes the base64 text into the serialized descriptor bytes
 * and hands them to FileDescriptor.FromGeneratedCode with an empty dependency list. DownloadState
 * is named as the one enum type, and the result is stored in the field that Descriptor returns.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Download.Internal.Rpc {

  /// <summary>Holder for reflection information generated from download/download_state.proto</summary>
  internal static class DownloadStateReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and read only through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static DownloadStateReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch1kb3dubG9hZC9kb3dubG9hZF9zdGF0ZS5wcm90bxIMcnBjLmRvd25sb2Fk",
            "KskBCg1Eb3dubG9hZFN0YXRlEh4KGkRPV05MT0FEX1NUQVRFX1VOU1BFQ0lG",
            "SUVEEAASDwoLSU5fUFJPR1JFU1MQARIMCghDT01QTEVURRACEg0KCUNBTkNF",
            "TExFRBADEg8KC0lOVEVSUlVQVEVEEAQaWYrjGixjb20udGVhbWRldi5qeGJy",
            "b3dzZXIuZG93bmxvYWQuRG93bmxvYWRTdGF0ZZLjGiVEb3ROZXRCcm93c2Vy",
            "LkRvd25sb2Fkcy5Eb3dubG9hZFN0YXRlQokBCitjb20udGVhbWRldi5qeGJy",
            "b3dzZXIuZG93bmxvYWQuaW50ZXJuYWwucnBjQhJEb3dubG9hZFN0YXRlUHJv",
            "dG+qAiNEb3ROZXRCcm93c2VyLkRvd25sb2FkLkludGVybmFsLlJwY5IDCQgC",
            "wj4EEAMYAJLkGhJEb3dubG9hZFN0YXRlUHJvdG9iCGVkaXRpb25zcOkHeiJn",
            "b29nbGUvcHJvdG9idWYvY3BwX2ZlYXR1cmVzLnByb3RvehFycGMvb3B0aW9u",
            "cy5wcm90bw=="));
      // The empty array means this descriptor resolves no types from other files; the nulls give
      // no extensions and no nested message info.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Download.Internal.Rpc.DownloadState), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
