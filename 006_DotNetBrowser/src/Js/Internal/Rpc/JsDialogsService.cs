/*
 * JavaScript dialog service in which alert, confirm, prompt and before-unload requests arrive as
 * callbacks. The commands side exposes each one as an IRpcCallback addressed by BrowserId. The
 * callbacks interface gives one method per dialog, which takes the Request and must return the
 * matching Response.
 */
#pragma warning disable 0414, 1591
#region Designer generated code

namespace DotNetBrowser.Js.Internal.Rpc {
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface IJsDialogsCallbacks {
    /// <summary>
    /// Each method is synchronous and returns a response object, so the answer to a dialog has to
    /// be available when the method returns.
    /// </summary>
    global::DotNetBrowser.Js.Internal.Rpc.ShowAlert.Types.Response OnShowAlert(global::DotNetBrowser.Js.Internal.Rpc.ShowAlert.Types.Request request);
    global::DotNetBrowser.Js.Internal.Rpc.ShowConfirm.Types.Response OnShowConfirm(global::DotNetBrowser.Js.Internal.Rpc.ShowConfirm.Types.Request request);
    global::DotNetBrowser.Js.Internal.Rpc.ShowPrompt.Types.Response OnShowPrompt(global::DotNetBrowser.Js.Internal.Rpc.ShowPrompt.Types.Request request);
    /// <summary>
    /// OnBeforeUnload follows the same Request and Response pattern as the three user dialogs.
    /// </summary>
    global::DotNetBrowser.Js.Internal.Rpc.BeforeUnload.Types.Response OnBeforeUnload(global::DotNetBrowser.Js.Internal.Rpc.BeforeUnload.Types.Request request);
  }
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface IJsDialogsCommands : DotNetBrowser.Internals.Ipc.IRpcService {
    /// <summary>
    /// Every dialog callback here is keyed by BrowserId, so dialogs target a browser rather than a
    /// frame.
    /// </summary>
    DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Js.Internal.Rpc.ShowAlert.Types.Request, global::DotNetBrowser.Js.Internal.Rpc.ShowAlert.Types.Response> OnShowAlert { get; }
    DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Js.Internal.Rpc.ShowConfirm.Types.Request, global::DotNetBrowser.Js.Internal.Rpc.ShowConfirm.Types.Response> OnShowConfirm { get; }
    DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Js.Internal.Rpc.ShowPrompt.Types.Request, global::DotNetBrowser.Js.Internal.Rpc.ShowPrompt.Types.Response> OnShowPrompt { get; }
    DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Js.Internal.Rpc.BeforeUnload.Types.Request, global::DotNetBrowser.Js.Internal.Rpc.BeforeUnload.Types.Response> OnBeforeUnload { get; }
  }
}
#endregion
