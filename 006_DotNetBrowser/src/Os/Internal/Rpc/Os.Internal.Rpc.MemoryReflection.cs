#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using System;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Os.Internal.Rpc {
  /// <summary>Holder for reflection information generated from os/memory.proto</summary>
  internal static class MemoryReflection {

    #region Descriptor
    /// <summary>File descriptor for os/memory.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once before Descriptor is first read, so no locking is needed around
    /// the assignment.
    /// </summary>
    static MemoryReflection() {
      // The concatenated pieces form one Base64 string, and splitting it changes nothing. Any edit
      // to the text, however, changes the decoded descriptor and can break parsing or type
      // binding.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9vcy9tZW1vcnkucHJvdG8SBnJwYy5vcxoVcnBjL2lkZW50aWZpZXJzLnBy",
            "b3RvIigKCk1lbW9yeUluZm8SDAoEbmFtZRgBIAEoCRIMCgRzaXplGAIgASgF",
            "IvwBCgpPcGVuTWVtb3J5EhkKBnRhcmdldBgBIAEoCzIJLkVuZ2luZUlkEhMK",
            "CXN1YnNjcmliZRgCIAEoCEgAEi0KB3JlcXVlc3QYAyABKAsyGi5ycGMub3Mu",
            "T3Blbk1lbW9yeS5SZXF1ZXN0SAASLwoIcmVzcG9uc2UYBCABKAsyGy5ycGMu",
            "b3MuT3Blbk1lbW9yeS5SZXNwb25zZUgAGjIKB1JlcXVlc3QSJwoLbWVtb3J5",
            "X2luZm8YASABKAsyEi5ycGMub3MuTWVtb3J5SW5mbxohCghSZXNwb25zZRIV",
            "CgJpZBgBIAEoCzIJLk1lbW9yeUlkQgcKBXN0YWdlItYBCgtDbG9zZU1lbW9y",
            "eRIZCgZ0YXJnZXQYASABKAsyCS5FbmdpbmVJZBITCglzdWJzY3JpYmUYAiAB",
            "KAhIABIuCgdyZXF1ZXN0GAMgASgLMhsucnBjLm9zLkNsb3NlTWVtb3J5LlJl",
            "cXVlc3RIABIwCghyZXNwb25zZRgEIAEoCzIcLnJwYy5vcy5DbG9zZU1lbW9y",
            "eS5SZXNwb25zZUgAGiAKB1JlcXVlc3QSFQoCaWQYASABKAsyCS5NZW1vcnlJ",
            "ZBoKCghSZXNwb25zZUIHCgVzdGFnZTKQAQoTU2hhcmVkTWVtb3J5TWFuYWdl",
            "chI6CgxPbk9wZW5NZW1vcnkSEi5ycGMub3MuT3Blbk1lbW9yeRoSLnJwYy5v",
            "cy5PcGVuTWVtb3J5KAEwARI9Cg1PbkNsb3NlTWVtb3J5EhMucnBjLm9zLkNs",
            "b3NlTWVtb3J5GhMucnBjLm9zLkNsb3NlTWVtb3J5KAEwAUJvCiVjb20udGVh",
            "bWRldi5qeGJyb3dzZXIub3MuaW50ZXJuYWwucnBjQgtNZW1vcnlQcm90b6oC",
            "HURvdE5ldEJyb3dzZXIuT3MuSW50ZXJuYWwuUnBjkgMJCALCPgQQAxgAkuQa",
            "C01lbW9yeVByb3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3RvYnVmL2Nw",
            "cF9mZWF0dXJlcy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
      // Reading IdentifiersReflection.Descriptor here triggers that class's static initialization
      // first, so the dependency exists before linking. Each GeneratedClrTypeInfo pairs a class
      // and its parser with property names that are matched to the message's fields by position,
      // so MemoryInfo gets Name and then Size. OpenMemory and CloseMemory also name a oneof,
      // exposed as Stage, and list their nested Request and Response types the same way.
      // CloseMemory's Response has no properties, so it passes null.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Os.Internal.Rpc.MemoryInfo), global::DotNetBrowser.Os.Internal.Rpc.MemoryInfo.Parser, new[]{ "Name", "Size" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Os.Internal.Rpc.OpenMemory), global::DotNetBrowser.Os.Internal.Rpc.OpenMemory.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Os.Internal.Rpc.OpenMemory.Types.Request), global::DotNetBrowser.Os.Internal.Rpc.OpenMemory.Types.Request.Parser, new[]{ "MemoryInfo" }, null, null, null, null),new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Os.Internal.Rpc.OpenMemory.Types.Response), global::DotNetBrowser.Os.Internal.Rpc.OpenMemory.Types.Response.Parser, new[]{ "Id" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Os.Internal.Rpc.CloseMemory), global::DotNetBrowser.Os.Internal.Rpc.CloseMemory.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Os.Internal.Rpc.CloseMemory.Types.Request), global::DotNetBrowser.Os.Internal.Rpc.CloseMemory.Types.Request.Parser, new[]{ "Id" }, null, null, null, null),new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Os.Internal.Rpc.CloseMemory.Types.Response), global::DotNetBrowser.Os.Internal.Rpc.CloseMemory.Types.Response.Parser, null, null, null, null, null)})
          }));
    }

    #endregion

  }
}

#endregion Designer generated code
