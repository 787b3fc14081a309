/*
 * Connects the shared-memory manager's two engine callbacks, open memory and close memory, to
 * whatever object is set as Implementation. Bind attaches both forwarding methods to the commands
 * stub's callback handlers, and each call is then passed on to Implementation.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Os.Internal.Rpc {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class SharedMemoryManagerCallbacks : global::DotNetBrowser.Os.Internal.Rpc.ISharedMemoryManagerCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Os.Internal.Rpc.ISharedMemoryManagerCommands, global::DotNetBrowser.Os.Internal.Rpc.ISharedMemoryManagerCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Os.Internal.Rpc.ISharedMemoryManagerCallbacks> {
    public global::DotNetBrowser.Os.Internal.Rpc.ISharedMemoryManagerCallbacks Implementation { get; set; }

    public void Bind(global::DotNetBrowser.Os.Internal.Rpc.ISharedMemoryManagerCommands commands) {
      // Bind must run on the commands stub before the engine's calls can reach these methods.
      commands.OnOpenMemory.Handler = OnOpenMemory;
      commands.OnCloseMemory.Handler = OnCloseMemory;
    }

    public global::DotNetBrowser.Os.Internal.Rpc.OpenMemory.Types.Response OnOpenMemory(global::DotNetBrowser.Os.Internal.Rpc.OpenMemory.Types.Request request) {
      // With no Implementation set, the callback answers null instead of a response.
      return Implementation?.OnOpenMemory(request) ?? null;
    }

    public global::DotNetBrowser.Os.Internal.Rpc.CloseMemory.Types.Response OnCloseMemory(global::DotNetBrowser.Os.Internal.Rpc.CloseMemory.Types.Request request) {
      return Implementation?.OnCloseMemory(request) ?? null;
    }
  }

}

#endregion Designer generated code
