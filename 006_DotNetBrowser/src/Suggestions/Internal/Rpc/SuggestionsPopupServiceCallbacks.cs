/*
 * Relays the suggestions popup service's engine-side events and callback to whatever
 * Implementation is set. Bind makes its three methods the handlers of the commands' stubs, and
 * each method forwards its request unchanged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Suggestions.Internal.Rpc {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class SuggestionsPopupServiceCallbacks : global::DotNetBrowser.Suggestions.Internal.Rpc.ISuggestionsPopupServiceCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Suggestions.Internal.Rpc.ISuggestionsPopupServiceCommands, global::DotNetBrowser.Suggestions.Internal.Rpc.ISuggestionsPopupServiceCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Suggestions.Internal.Rpc.ISuggestionsPopupServiceCallbacks> {
    public global::DotNetBrowser.Suggestions.Internal.Rpc.ISuggestionsPopupServiceCallbacks Implementation { get; set; }

    /// <summary>
    /// Handlers are assigned rather than added, so binding another callbacks object to the same
    /// commands replaces these.
    /// </summary>
    public void Bind(global::DotNetBrowser.Suggestions.Internal.Rpc.ISuggestionsPopupServiceCommands commands) {
      commands.WhenPopupUpdated.Handler = WhenPopupUpdated;
      commands.WhenPopupHidden.Handler = WhenPopupHidden;
      commands.OnShowPopup.Handler = OnShowPopup;
    }

    public void WhenPopupUpdated(global::DotNetBrowser.Suggestions.Internal.Rpc.SuggestionsUpdated request) {
      // With no Implementation set, the event is dropped silently.
      Implementation?.WhenPopupUpdated(request);
    }

    public void WhenPopupHidden(global::DotNetBrowser.Suggestions.Internal.Rpc.SuggestionsHidden request) {
      Implementation?.WhenPopupHidden(request);
    }

    public global::DotNetBrowser.Suggestions.Internal.Rpc.ShowPopup.Types.Response OnShowPopup(global::DotNetBrowser.Suggestions.Internal.Rpc.ShowPopup.Types.Request request) {
      // Without an Implementation, the engine's show request gets a null response.
      return Implementation?.OnShowPopup(request) ?? null;
    }
  }

}

#endregion Designer generated code
