/*
 * Callback stub for URL request jobs: it carries a settable Implementation reference, and its Bind
 * takes the commands object without storing or using it.
 */
using DotNetBrowser.Internals.Ipc;

namespace DotNetBrowser.Net.Internal.Rpc
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal class UrlRequestJobCallbacks : IUrlRequestJobCallbacks, IRpcCallbacksStub<IUrlRequestJobCommands, IUrlRequestJobCallbacks>, IRpcCallbacks<IUrlRequestJobCallbacks>
    {
        /// <summary>
        /// Settable at any time and not checked for null here.
        /// </summary>
        public IUrlRequestJobCallbacks Implementation { get; set; }

        public void Bind(IUrlRequestJobCommands commands)
        {
        }
    }
}
