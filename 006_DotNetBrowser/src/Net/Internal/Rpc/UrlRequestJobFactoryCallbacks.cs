/*
 * Callback stub for the URL request job factory: it carries a settable Implementation reference,
 * and its Bind receives the factory commands but keeps no state from them.
 */
using DotNetBrowser.Internals.Ipc;

namespace DotNetBrowser.Net.Internal.Rpc
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal class UrlRequestJobFactoryCallbacks : IUrlRequestJobFactoryCallbacks, IRpcCallbacksStub<IUrlRequestJobFactoryCommands, IUrlRequestJobFactoryCallbacks>, IRpcCallbacks<IUrlRequestJobFactoryCallbacks>
    {
        public IUrlRequestJobFactoryCallbacks Implementation { get; set; }

        /// <summary>
        /// The commands argument is neither stored nor called, so Bind leaves this object
        /// unchanged.
        /// </summary>
        public void Bind(IUrlRequestJobFactoryCommands commands)
        {
        }
    }
}
