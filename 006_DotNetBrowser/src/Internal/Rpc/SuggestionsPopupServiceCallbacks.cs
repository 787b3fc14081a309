/*
 * Routes suggestions-popup RPC commands to a replaceable handler: Bind attaches this object's
 * three methods as the command handlers, and each method then forwards its request to whatever
 * Implementation holds at call time.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Internal.Rpc {
  #region Service and Callback Interfaces

  [global::System.Diagnostics.DebuggerNonUserCode()]
  [global::System.CodeDom.Compiler.GeneratedCode("protogen", "2.20.1.3369")]
  internal class SuggestionsPopupServiceCallbacks : global::DotNetBrowser.Internal.Rpc.ISuggestionsPopupServiceCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Internal.Rpc.ISuggestionsPopupServiceCommands, global::DotNetBrowser.Internal.Rpc.ISuggestionsPopupServiceCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Internal.Rpc.ISuggestionsPopupServiceCallbacks> {
    /// <summary>
    /// This is read on every call rather than captured in Bind, so it can be set or swapped after
    /// binding; while it is null, popup updates and hides are silently dropped.
    /// </summary>
    public global::DotNetBrowser.Internal.Rpc.ISuggestionsPopupServiceCallbacks Implementation { get; set; }
    /// <summary>
    /// The commands are not routed here until this runs; each cast turns a method group into the
    /// delegate type that handler expects.
    /// </summary>
    public void Bind(global::DotNetBrowser.Internal.Rpc.ISuggestionsPopupServiceCommands commands) {
      commands.OnShowPopup.Handler = (global::System.Func<global::DotNetBrowser.Internal.Rpc.ShowPopup.Request, global::DotNetBrowser.Internal.Rpc.ShowPopup.Response>) this.OnShowPopup;
      commands.WhenPopupUpdated.Handler = (global::System.Action<global::DotNetBrowser.Internal.Rpc.SuggestionsUpdated>) this.WhenPopupUpdated;
      commands.WhenPopupHidden.Handler = (global::System.Action<global::DotNetBrowser.Internal.Rpc.SuggestionsHidden>) this.WhenPopupHidden;
    }

    public global::DotNetBrowser.Internal.Rpc.ShowPopup.Response OnShowPopup(global::DotNetBrowser.Internal.Rpc.ShowPopup.Request request
  ) {
      // With no Implementation, or one that returns null, the caller receives the default Response
      // rather than an exception.
      var ret = Implementation?.OnShowPopup(request);
      if (ret == null) return default(global::DotNetBrowser.Internal.Rpc.ShowPopup.Response);
      return (global::DotNetBrowser.Internal.Rpc.ShowPopup.Response) ret;
    }

    public void WhenPopupUpdated(global::DotNetBrowser.Internal.Rpc.SuggestionsUpdated request
  ) {
      Implementation?.WhenPopupUpdated(request);
    }

    public void WhenPopupHidden(global::DotNetBrowser.Internal.Rpc.SuggestionsHidden request
  ) {
      Implementation?.WhenPopupHidden(request);
    }
  }

  #endregion

}

#endregion Designer generated code
