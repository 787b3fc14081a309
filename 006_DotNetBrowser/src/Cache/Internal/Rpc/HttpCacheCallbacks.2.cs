#pragma warning disable 1591, 3021
using System.Diagnostics;
using System.CodeDom.Compiler;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Cache.Internal.Rpc;

namespace DotNetBrowser.Cache.Internal.Rpc {
  /// <summary>
  /// Auto-generated implementation of IHttpCacheCallbacks.
  /// </summary>
  [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  [DebuggerNonUserCode]
  internal class HttpCacheCallbacks : IHttpCacheCallbacks, IRpcCallbacksStub<IHttpCacheCommands, IHttpCacheCallbacks>, IRpcCallbacks<IHttpCacheCallbacks> {

    /// <inheritdoc />
    public IHttpCacheCallbacks Implementation { get; set; }

    /// <inheritdoc />
    public void Bind(IHttpCacheCommands commands) {
    }
  }
}
