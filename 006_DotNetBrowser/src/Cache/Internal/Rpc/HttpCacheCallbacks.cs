using DotNetBrowser.Internal;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Logging;

namespace DotNetBrowser.Cache.Internal.Rpc
{
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal class HttpCacheCallbacks : IHttpCacheCallbacks, IRpcCallbacksStub<IHttpCacheCommands, IHttpCacheCallbacks >, IRpcCallbacks<IHttpCacheCallbacks>
    {
        /// <summary>The implementation to which method-calls are made</summary>
        public IHttpCacheCallbacks Implementation { get; set; }

        /// <summary>Binds this stub to the commands</summary>
        public void Bind(IHttpCacheCommands commands) {
          
        }
      }
}
