/*
 * Routes the remote OnInterceptRequest callback to a local handler. Bind installs this object's
 * method as the command stub's handler, and each incoming request is then passed to whatever
 * Implementation holds when it arrives.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Net.Internal.Rpc {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class RequestInterceptorCallbacks : global::DotNetBrowser.Net.Internal.Rpc.IRequestInterceptorCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Net.Internal.Rpc.IRequestInterceptorCommands, global::DotNetBrowser.Net.Internal.Rpc.IRequestInterceptorCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Net.Internal.Rpc.IRequestInterceptorCallbacks> {
    public global::DotNetBrowser.Net.Internal.Rpc.IRequestInterceptorCallbacks Implementation { get; set; }

    /// <summary>
    /// Bind stores the method, not the Implementation, so Implementation can be replaced later
    /// without binding again.
    /// </summary>
    public void Bind(global::DotNetBrowser.Net.Internal.Rpc.IRequestInterceptorCommands commands) {
      commands.OnInterceptRequest.Handler = OnInterceptRequest;
    }

    public global::DotNetBrowser.Net.Internal.Rpc.InterceptRequest.Types.Response OnInterceptRequest(global::DotNetBrowser.Net.Internal.Rpc.InterceptRequest.Types.Request request) {
      // With no Implementation set, the request gets a null response rather than an exception.
      return Implementation?.OnInterceptRequest(request) ?? null;
    }
  }

}

#endregion Designer generated code
