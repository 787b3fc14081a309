/*
 * Callback stub for the HTTP cache RPC channel, exposing a settable implementation and a binding
 * method for cache commands.
 */
namespace DotNetBrowser.Internal.Rpc.Cache {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protogen", "2.20.1.3369")]
    internal class HttpCacheCallbacks: IHttpCacheCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<IHttpCacheCommands, IHttpCacheCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<IHttpCacheCallbacks> {
        public IHttpCacheCallbacks Implementation { get; set; }
        /// <summary>
        /// Has an empty body, so a call with any commands, including null, does nothing.
        /// </summary>
        public void Bind(IHttpCacheCommands commands) {
        }
    }
}
