/*
 * Holds the implementation object for the HTTP auth preferences RPC callbacks and offers a Bind
 * hook for the matching commands interface. Bind keeps no reference to its argument, so the
 * Implementation property, assigned from outside, is the only state.
 */
namespace DotNetBrowser.Net.Internal.Rpc {
  using pb = Google.Protobuf;
  using pbc = Google.Protobuf.Collections;
  using pbr = Google.Protobuf.Reflection;
  using scg = global::System.Collections.Generic;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class HttpAuthPreferencesCallbacks :
    global::DotNetBrowser.Net.Internal.Rpc.IHttpAuthPreferencesCallbacks,
    global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Net.Internal.Rpc.IHttpAuthPreferencesCallbacks>,
    global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Net.Internal.Rpc.IHttpAuthPreferencesCommands, global::DotNetBrowser.Net.Internal.Rpc.IHttpAuthPreferencesCallbacks> {

    /// <summary>
    /// Starts as null until a caller assigns it, and nothing in this class reads it.
    /// </summary>
    public global::DotNetBrowser.Net.Internal.Rpc.IHttpAuthPreferencesCallbacks Implementation { get; set; }

    /// <summary>
    /// The body is empty, so binding any commands object, null included, changes no state and can
    /// be repeated.
    /// </summary>
    public void Bind(global::DotNetBrowser.Net.Internal.Rpc.IHttpAuthPreferencesCommands commands) {
    }
  }
  /*#- end of class HttpAuthPreferencesCallbacks#*/

}
/*#- end of namespace DotNetBrowser.Net.Internal.Rpc#*/
