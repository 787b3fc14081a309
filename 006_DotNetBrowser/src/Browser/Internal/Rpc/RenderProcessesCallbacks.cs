/*
 * Connects render-process start and terminate requests from the IPC layer to a settable
 * Implementation. Requests reach this object only after Bind has installed its two methods as
 * handlers on the commands' callback stubs. From then on, the handlers look up Implementation on
 * every call.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Browser.Internal.Rpc {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class RenderProcessesCallbacks : global::DotNetBrowser.Browser.Internal.Rpc.IRenderProcessesCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Browser.Internal.Rpc.IRenderProcessesCommands, global::DotNetBrowser.Browser.Internal.Rpc.IRenderProcessesCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Browser.Internal.Rpc.IRenderProcessesCallbacks> {
    public global::DotNetBrowser.Browser.Internal.Rpc.IRenderProcessesCallbacks Implementation { get; set; }

    /// <summary>
    /// Assigning the handlers reads OnStartRenderProcess and OnTerminateRenderProcess. On a
    /// RenderProcessesCommands instance, that read creates each stub on first access.
    /// </summary>
    public void Bind(global::DotNetBrowser.Browser.Internal.Rpc.IRenderProcessesCommands commands) {
      commands.OnStartRenderProcess.Handler = OnStartRenderProcess;
      commands.OnTerminateRenderProcess.Handler = OnTerminateRenderProcess;
    }

    public global::DotNetBrowser.Browser.Internal.Rpc.StartRenderProcess.Types.Response OnStartRenderProcess(global::DotNetBrowser.Browser.Internal.Rpc.StartRenderProcess.Types.Request request) {
      // A null Implementation short-circuits to a null response instead of throwing.
      return Implementation?.OnStartRenderProcess(request) ?? null;
    }

    public global::DotNetBrowser.Browser.Internal.Rpc.TerminateRenderProcess.Types.Response OnTerminateRenderProcess(global::DotNetBrowser.Browser.Internal.Rpc.TerminateRenderProcess.Types.Request request) {
      return Implementation?.OnTerminateRenderProcess(request) ?? null;
    }
  }

}

#endregion Designer generated code
