/*
 * Routes the three cast-sessions callbacks from the commands to whatever object is set in
 * Implementation. Bind points each command stub's handler at the matching method here, and each
 * method reads Implementation at call time. While Implementation is null, the two notifications
 * are dropped and OnStartPresentation returns null.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Cast.Internal.Rpc {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class CastSessionsCallbacks : global::DotNetBrowser.Cast.Internal.Rpc.ICastSessionsCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Cast.Internal.Rpc.ICastSessionsCommands, global::DotNetBrowser.Cast.Internal.Rpc.ICastSessionsCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Cast.Internal.Rpc.ICastSessionsCallbacks> {
    /// <summary>
    /// CastImpl and CastSessionsRpcService each set this to themselves in their constructors.
    /// </summary>
    public global::DotNetBrowser.Cast.Internal.Rpc.ICastSessionsCallbacks Implementation { get; set; }

    /// <summary>
    /// Because the handlers are this object's methods, Implementation can be set after Bind and
    /// still takes effect.
    /// </summary>
    public void Bind(global::DotNetBrowser.Cast.Internal.Rpc.ICastSessionsCommands commands) {
      commands.WhenCastSessionDiscovered.Handler = WhenCastSessionDiscovered;
      commands.WhenCastSessionStartFailed.Handler = WhenCastSessionStartFailed;
      commands.OnStartPresentation.Handler = OnStartPresentation;
    }

    public void WhenCastSessionDiscovered(global::DotNetBrowser.Cast.Internal.Rpc.CastSessionDiscovered request) {
      Implementation?.WhenCastSessionDiscovered(request);
    }

    public void WhenCastSessionStartFailed(global::DotNetBrowser.Cast.Internal.Rpc.CastSessionStartFailed request) {
      Implementation?.WhenCastSessionStartFailed(request);
    }

    /// <summary>
    /// With no implementation the caller gets null, neither Start nor Cancel.
    /// </summary>
    public global::DotNetBrowser.Cast.Internal.Rpc.StartPresentation.Types.Response OnStartPresentation(global::DotNetBrowser.Cast.Internal.Rpc.StartPresentation.Types.Request request) {
      return Implementation?.OnStartPresentation(request) ?? null;
    }
  }

}

#endregion Designer generated code
