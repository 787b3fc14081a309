/*
 * Passes the engine's ProcessEvent requests for a DOM event target to whatever object is set as
 * Implementation. Bind installs OnProcessEvent as the handler on the commands' callback stub;
 * nothing arrives before Bind runs.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Dom.Event.Internal.Rpc {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class EventTargetCallbacks : global::DotNetBrowser.Dom.Event.Internal.Rpc.IEventTargetCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Dom.Event.Internal.Rpc.IEventTargetCommands, global::DotNetBrowser.Dom.Event.Internal.Rpc.IEventTargetCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Dom.Event.Internal.Rpc.IEventTargetCallbacks> {
    public global::DotNetBrowser.Dom.Event.Internal.Rpc.IEventTargetCallbacks Implementation { get; set; }

    public void Bind(global::DotNetBrowser.Dom.Event.Internal.Rpc.IEventTargetCommands commands) {
      commands.OnProcessEvent.Handler = OnProcessEvent;
    }

    public global::DotNetBrowser.Dom.Event.Internal.Rpc.ProcessEvent.Types.Response OnProcessEvent(global::DotNetBrowser.Dom.Event.Internal.Rpc.ProcessEvent.Types.Request request) {
      // When no Implementation is set, the engine receives a null response.
      return Implementation?.OnProcessEvent(request) ?? null;
    }
  }

}

#endregion Designer generated code
