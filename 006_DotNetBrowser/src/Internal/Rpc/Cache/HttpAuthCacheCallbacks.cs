/*
 * Callback stub for the HTTP auth cache RPC channel: it holds a settable implementation and
 * accepts a binding to the cache commands.
 */
namespace DotNetBrowser.Internal.Rpc.Cache {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protogen", "2.20.1.3369")]
    internal class HttpAuthCacheCallbacks: IHttpAuthCacheCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<IHttpAuthCacheCommands, IHttpAuthCacheCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<IHttpAuthCacheCallbacks> {
        public IHttpAuthCacheCallbacks Implementation { get; set; }
        /// <summary>
        /// Stores nothing from the commands argument, so binding leaves this object unchanged.
        /// </summary>
        public void Bind(IHttpAuthCacheCommands commands) {
        }
    }
}
