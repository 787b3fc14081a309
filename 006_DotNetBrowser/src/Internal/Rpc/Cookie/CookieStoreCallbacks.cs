/*
 * Serves as the RPC callback-side stub for cookie-store callbacks, holding a settable
 * Implementation reference that nothing in this class reads.
 */
using DotNetBrowser.Internals.Ipc;
using ProtoBuf;

namespace DotNetBrowser.Internal.Rpc.Cookie
{
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("protogen", "2.20.1.3369")]
    internal class CookieStoreCallbacks : ICookieStoreCallbacks, IRpcCallbacksStub<ICookieStoreCommands, ICookieStoreCallbacks>, IRpcCallbacks<ICookieStoreCallbacks>
    {
        public ICookieStoreCallbacks Implementation { get; set; }

        /// <summary>
        /// Accepts the commands object but stores nothing from it, so calling Bind changes no
        /// state.
        /// </summary>
        public void Bind(ICookieStoreCommands commands)
        {
        }
    }
}
