/*
 * Relays network events and callbacks from an INetworkCommands object to a swappable
 * INetworkCallbacks implementation. Bind points each of the twelve event and callback handlers on
 * the commands object at the matching method here. Each method then forwards its request to
 * Implementation if one is set. With Implementation null, event methods drop the request and
 * callback methods return null, so Implementation can be attached or replaced after Bind without
 * binding again.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Net.Internal.Rpc {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class NetworkCallbacks : global::DotNetBrowser.Net.Internal.Rpc.INetworkCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Net.Internal.Rpc.INetworkCommands, global::DotNetBrowser.Net.Internal.Rpc.INetworkCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Net.Internal.Rpc.INetworkCallbacks> {
    /// <summary>
    /// Read once per forwarded call, so assigning or clearing it takes effect on the next incoming
    /// event or callback; null is allowed.
    /// </summary>
    public global::DotNetBrowser.Net.Internal.Rpc.INetworkCallbacks Implementation { get; set; }

    /// <summary>
    /// Touches all twelve stubs on the commands object. With a NetworkCommands argument, reading
    /// each property also creates that stub on first access, so after Bind all twelve exist.
    /// </summary>
    public void Bind(global::DotNetBrowser.Net.Internal.Rpc.INetworkCommands commands) {
      commands.WhenResponseStarted.Handler = WhenResponseStarted;
      commands.WhenRequestCompleted.Handler = WhenRequestCompleted;
      commands.WhenRequestDestroyed.Handler = WhenRequestDestroyed;
      commands.WhenPacScriptError.Handler = WhenPacScriptError;
      commands.WhenRedirectResponseCodeReceived.Handler = WhenRedirectResponseCodeReceived;
      commands.WhenResponseBytesReceived.Handler = WhenResponseBytesReceived;
      commands.OnHeadersReceived.Handler = OnHeadersReceived;
      commands.OnBeforeUrlRequest.Handler = OnBeforeUrlRequest;
      commands.OnBeforeSendUploadData.Handler = OnBeforeSendUploadData;
      commands.OnBeforeStartTransaction.Handler = OnBeforeStartTransaction;
      commands.OnCanGetCookies.Handler = OnCanGetCookies;
      commands.OnCanSetCookie.Handler = OnCanSetCookie;
    }

    /// <summary>
    /// Event forwarders return nothing; an event arriving while Implementation is null is dropped
    /// here.
    /// </summary>
    public void WhenResponseStarted(global::DotNetBrowser.Net.Internal.Rpc.ResponseStarted request) {
      Implementation?.WhenResponseStarted(request);
    }

    public void WhenRequestCompleted(global::DotNetBrowser.Net.Internal.Rpc.RequestCompleted request) {
      Implementation?.WhenRequestCompleted(request);
    }

    public void WhenRequestDestroyed(global::DotNetBrowser.Net.Internal.Rpc.RequestDestroyed request) {
      Implementation?.WhenRequestDestroyed(request);
    }

    public void WhenPacScriptError(global::DotNetBrowser.Net.Internal.Rpc.PacScriptErrorReceived request) {
      Implementation?.WhenPacScriptError(request);
    }

    public void WhenRedirectResponseCodeReceived(global::DotNetBrowser.Net.Internal.Rpc.RedirectResponseCodeReceived request) {
      Implementation?.WhenRedirectResponseCodeReceived(request);
    }

    public void WhenResponseBytesReceived(global::DotNetBrowser.Net.Internal.Rpc.ResponseBytesReceived request) {
      Implementation?.WhenResponseBytesReceived(request);
    }

    /// <summary>
    /// Callback forwarders yield the implementation's response, or null when Implementation is
    /// unset or itself returns null.
    /// </summary>
    public global::DotNetBrowser.Net.Internal.Rpc.ReceiveHeaders.Types.Response OnHeadersReceived(global::DotNetBrowser.Net.Internal.Rpc.ReceiveHeaders.Types.Request request) {
      return Implementation?.OnHeadersReceived(request) ?? null;
    }

    public global::DotNetBrowser.Net.Internal.Rpc.BeforeUrlRequest.Types.Response OnBeforeUrlRequest(global::DotNetBrowser.Net.Internal.Rpc.BeforeUrlRequest.Types.Request request) {
      return Implementation?.OnBeforeUrlRequest(request) ?? null;
    }

    public global::DotNetBrowser.Net.Internal.Rpc.BeforeSendUploadData.Types.Response OnBeforeSendUploadData(global::DotNetBrowser.Net.Internal.Rpc.BeforeSendUploadData.Types.Request request) {
      return Implementation?.OnBeforeSendUploadData(request) ?? null;
    }

    public global::DotNetBrowser.Net.Internal.Rpc.BeforeStartTransaction.Types.Response OnBeforeStartTransaction(global::DotNetBrowser.Net.Internal.Rpc.BeforeStartTransaction.Types.Request request) {
      return Implementation?.OnBeforeStartTransaction(request) ?? null;
    }

    public global::DotNetBrowser.Net.Internal.Rpc.CanGetCookies.Types.Response OnCanGetCookies(global::DotNetBrowser.Net.Internal.Rpc.CanGetCookies.Types.Request request) {
      return Implementation?.OnCanGetCookies(request) ?? null;
    }

    public global::DotNetBrowser.Net.Internal.Rpc.CanSetCookie.Types.Response OnCanSetCookie(global::DotNetBrowser.Net.Internal.Rpc.CanSetCookie.Types.Request request) {
      // Last of the six callbacks; like the others it only passes the request through and builds
      // no default response here.
      return Implementation?.OnCanSetCookie(request) ?? null;
    }
  }

}

#endregion Designer generated code
