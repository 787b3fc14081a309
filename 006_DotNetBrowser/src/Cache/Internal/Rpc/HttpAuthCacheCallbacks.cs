using DotNetBrowser.Internal;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Logging;

namespace DotNetBrowser.Cache.Internal.Rpc
{
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal class HttpAuthCacheCallbacks : IHttpAuthCacheCallbacks, IRpcCallbacksStub<IHttpAuthCacheCommands, IHttpAuthCacheCallbacks >, IRpcCallbacks<IHttpAuthCacheCallbacks>
    {
        /// <summary>The implementation to which method-calls are made</summary>
        public IHttpAuthCacheCallbacks Implementation { get; set; }

        /// <summary>Binds this stub to the commands</summary>
        public void Bind(IHttpAuthCacheCommands commands) {
          
        }
      }
}
