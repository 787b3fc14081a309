/*
 * Relays find replies from the engine to a settable implementation: Bind points the commands'
 * reply event at this object, which forwards each reply onward.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Search.Internal.Rpc {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class TextFinderCallbacks : global::DotNetBrowser.Search.Internal.Rpc.ITextFinderCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Search.Internal.Rpc.ITextFinderCommands, global::DotNetBrowser.Search.Internal.Rpc.ITextFinderCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Search.Internal.Rpc.ITextFinderCallbacks> {
    /// <summary>
    /// Null until assigned; replies that arrive before then are dropped by the ?. call below.
    /// </summary>
    public global::DotNetBrowser.Search.Internal.Rpc.ITextFinderCallbacks Implementation { get; set; }

    public void Bind(global::DotNetBrowser.Search.Internal.Rpc.ITextFinderCommands commands) {
      // After Bind, every reply event raised by the commands stub reaches WhenFindReplyReceived
      // here.
      commands.WhenFindReplyReceived.Handler = WhenFindReplyReceived;
    }

    public void WhenFindReplyReceived(global::DotNetBrowser.Search.Internal.Rpc.FindReplyReceived request) {
      Implementation?.WhenFindReplyReceived(request);
    }
  }

}

#endregion Designer generated code
