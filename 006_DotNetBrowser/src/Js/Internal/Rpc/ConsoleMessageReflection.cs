/*
 * Builds the protobuf FileDescriptor for the ConsoleMessage message and binds it to its C# class
 * so Google.Protobuf can parse and reflect over it. The static constructor decodes an embedded
 * Base64 descriptor. It passes ConsoleMessageLevelReflection.Descriptor as its only dependency.
 * Reading that property runs the other class's static constructor first, so the level enum exists
 * before this file is built.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Js.Internal.Rpc {

  /// <summary>Holder for reflection information.</summary>
  internal static class ConsoleMessageReflection {

    #region Descriptor
    /// <summary>
    /// Assigned only by the static constructor; Descriptor returns it unchanged.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static ConsoleMessageReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chhqcy9jb25zb2xlX21lc3NhZ2UucHJvdG8SA3JwYxoicnBjL2pzL2NvbnNv",
            "bGVfbWVzc2FnZV9sZXZlbC5wcm90byKcAQoOQ29uc29sZU1lc3NhZ2USJwoF",
            "bGV2ZWwYASABKA4yGC5ycGMuQ29uc29sZU1lc3NhZ2VMZXZlbBIPCgdtZXNz",
            "YWdlGAIgASgJEhMKC2xpbmVfbnVtYmVyGAMgASgFEg4KBnNvdXJjZRgEIAEo",
            "CTor8uIaJ2NvbS50ZWFtZGV2Lmp4YnJvd3Nlci5qcy5Db25zb2xlTWVzc2Fn",
            "ZUJ1CiVjb20udGVhbWRldi5qeGJyb3dzZXIuanMuaW50ZXJuYWwucnBjQg5K",
            "c0NvbnNvbGVQcm90b6oCHURvdE5ldEJyb3dzZXIuSnMuSW50ZXJuYWwuUnBj",
            "kgMJCALCPgQQAxgAkuQaDkpzQ29uc29sZVByb3RvYghlZGl0aW9uc3DpB3oi",
            "Z29vZ2xlL3Byb3RvYnVmL2NwcF9mZWF0dXJlcy5wcm90b3oRcnBjL29wdGlv",
            "bnMucHJvdG8="));
      // The property names Level, Message, LineNumber and Source are matched to the descriptor's
      // fields in order, and ConsoleMessage.Parser is registered so reflection can create and
      // parse instances. The four trailing nulls mean no oneofs, nested enums, extensions or
      // nested messages, and the outer nulls mean no top-level enums or extensions.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Js.Internal.Rpc.ConsoleMessageLevelReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Js.Internal.Rpc.ConsoleMessage), global::DotNetBrowser.Js.Internal.Rpc.ConsoleMessage.Parser, new[]{ "Level", "Message", "LineNumber", "Source" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
