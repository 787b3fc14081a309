using DotNetBrowser.Internals.Ipc;

namespace DotNetBrowser.Cookies.Internal.Rpc
{
    /// <summary>
    /// The cookie store has no callbacks of its own, so this stub only satisfies the RPC callback
    /// contracts; Bind deliberately subscribes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal class CookieStoreCallbacks : global::DotNetBrowser.Cookies.Internal.Rpc.ICookieStoreCallbacks,
        IRpcCallbacksStub<ICookieStoreCommands, ICookieStoreCallbacks>,
        IRpcCallbacks<ICookieStoreCallbacks>
    {
        /// <summary>
        /// Implementation of the callbacks.
        /// </summary>
        public global::DotNetBrowser.Cookies.Internal.Rpc.ICookieStoreCallbacks Implementation
        {
            // Set by the owning service; nothing in this class reads it.
            get;
            set;
        }

        /// <summary>
        /// Binds the callbacks implementation to the commands.
        /// </summary>
        /// <param name="commands">Commands to bind implementation to.</param>
        public void Bind(global::DotNetBrowser.Cookies.Internal.Rpc.ICookieStoreCommands commands)
        {
        }
    }
}
