/*
 * Handles suggestion-popup messages. OnShowPopup returns a ShowPopup Response directly for each
 * Request, while popup updates and hides are one-way notices with no return value.
 */
namespace DotNetBrowser.Suggestions.Internal.Rpc
{

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface ISuggestionsPopupServiceCallbacks
  {
    global::DotNetBrowser.Suggestions.Internal.Rpc.ShowPopup.Types.Response OnShowPopup(global::DotNetBrowser.Suggestions.Internal.Rpc.ShowPopup.Types.Request request);
    void WhenPopupUpdated(global::DotNetBrowser.Suggestions.Internal.Rpc.SuggestionsUpdated request);
    void WhenPopupHidden(global::DotNetBrowser.Suggestions.Internal.Rpc.SuggestionsHidden request);
  }
}
