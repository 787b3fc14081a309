/*
 * Routes paint callbacks for the GPU service to a replaceable Implementation. Bind registers this
 * object's two methods as handlers on the commands' OnPaint and OnPaintDialog callback stubs. Each
 * handler looks up Implementation when it is called, so Implementation may be set before or after
 * Bind.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Browser.Internal.Rpc {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class GpuCallbacks : global::DotNetBrowser.Browser.Internal.Rpc.IGpuCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Browser.Internal.Rpc.IGpuCommands, global::DotNetBrowser.Browser.Internal.Rpc.IGpuCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Browser.Internal.Rpc.IGpuCallbacks> {
    public global::DotNetBrowser.Browser.Internal.Rpc.IGpuCallbacks Implementation { get; set; }

    public void Bind(global::DotNetBrowser.Browser.Internal.Rpc.IGpuCommands commands) {
      commands.OnPaint.Handler = OnPaint;
      commands.OnPaintDialog.Handler = OnPaintDialog;
    }

    public global::DotNetBrowser.Browser.Internal.Rpc.Paint.Types.Response OnPaint(global::DotNetBrowser.Browser.Internal.Rpc.Paint.Types.Request request) {
      // With no Implementation set, or one that answers null, the response is null.
      return Implementation?.OnPaint(request) ?? null;
    }

    public global::DotNetBrowser.Browser.Internal.Rpc.PaintDialog.Types.Response OnPaintDialog(global::DotNetBrowser.Browser.Internal.Rpc.PaintDialog.Types.Request request) {
      // Same forwarding as OnPaint; a missing Implementation yields a null response.
      return Implementation?.OnPaintDialog(request) ?? null;
    }
  }

}

#endregion Designer generated code
