/*
 * Declares the shared-memory RPC service. The handler interface has OnOpenMemory and
 * OnCloseMemory, each mapping a request to a response. The command interface exposes the same two
 * exchanges as IRpcCallback properties with matching types and has no awaitable methods.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Os.Internal.Rpc {

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface ISharedMemoryManagerCallbacks {
    OpenMemory.Types.Response OnOpenMemory(OpenMemory.Types.Request request);
    CloseMemory.Types.Response OnCloseMemory(CloseMemory.Types.Request request);
  }

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface ISharedMemoryManagerCommands : global::DotNetBrowser.Internals.Ipc.IRpcService {
    /// <summary>
    /// These callbacks are keyed by EngineId rather than BrowserId, so open and close requests
    /// belong to an engine as a whole.
    /// </summary>
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.EngineId, global::DotNetBrowser.Os.Internal.Rpc.OpenMemory.Types.Request, global::DotNetBrowser.Os.Internal.Rpc.OpenMemory.Types.Response> OnOpenMemory { get; }
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.EngineId, global::DotNetBrowser.Os.Internal.Rpc.CloseMemory.Types.Request, global::DotNetBrowser.Os.Internal.Rpc.CloseMemory.Types.Response> OnCloseMemory { get; }
  }
}

#endregion Designer generated code
