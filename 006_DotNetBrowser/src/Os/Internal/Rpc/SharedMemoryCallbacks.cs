/*
 * Pairs the service and handler sides for opening and closing shared memory.
 * ISharedMemoryManagerCommands exposes open and close callbacks keyed by EngineId, and
 * ISharedMemoryManagerCallbacks supplies methods with the same names and types that turn each
 * request into a response. These callbacks are keyed by an engine, unlike the BrowserId-keyed ones
 * elsewhere here.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Os.Internal.Rpc {

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface ISharedMemoryManagerCallbacks {
    OpenMemory.Types.Response OnOpenMemory(OpenMemory.Types.Request request);

    CloseMemory.Types.Response OnCloseMemory(CloseMemory.Types.Request request);
  }

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface ISharedMemoryManagerCommands : global::DotNetBrowser.Internals.Ipc.IRpcService {
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.EngineId, OpenMemory.Types.Request, OpenMemory.Types.Response> OnOpenMemory { get; }

    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.EngineId, CloseMemory.Types.Request, CloseMemory.Types.Response> OnCloseMemory { get; }
  }

}

#endregion Designer generated code
