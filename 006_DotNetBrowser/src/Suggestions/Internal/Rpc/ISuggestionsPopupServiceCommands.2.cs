/*
 * Exposes the suggestion popup as streams only, with no awaitable calls. OnShowPopup is a callback
 * typed on BrowserId plus a request and a response, so each popup request gets an answer.
 * WhenPopupUpdated and WhenPopupHidden are events that carry messages without replies.
 */
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Suggestions.Internal.Rpc
{

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface ISuggestionsPopupServiceCommands : global::DotNetBrowser.Internals.Ipc.IRpcService
  {
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Suggestions.Internal.Rpc.ShowPopup.Types.Request, global::DotNetBrowser.Suggestions.Internal.Rpc.ShowPopup.Types.Response> OnShowPopup { get; }
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Suggestions.Internal.Rpc.SuggestionsUpdated> WhenPopupUpdated { get; }
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Suggestions.Internal.Rpc.SuggestionsHidden> WhenPopupHidden { get; }
  }
}
