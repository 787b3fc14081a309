/*
 * Declares the plugin-manager RPC service. The handler answers each AllowPlugin request with a
 * response. The command interface has an awaitable plugin listing and exposes the same AllowPlugin
 * exchange as an IRpcCallback.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Plugin.Internal.Rpc {

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IPluginManagerCallbacks {
    AllowPlugin.Types.Response OnAllowPlugin(AllowPlugin.Types.Request request);
  }

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IPluginManagerCommands : global::DotNetBrowser.Internals.Ipc.IRpcService {
    /// <summary>
    /// Takes Empty, so the listing has no profile or browser argument.
    /// </summary>
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Plugin.Internal.Rpc.PluginList> GetPlugins(global::Google.Protobuf.WellKnownTypes.Empty request);
    /// <summary>
    /// Keyed by EngineId, so permission requests are scoped to the engine rather than to a browser.
    /// </summary>
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.EngineId, global::DotNetBrowser.Plugin.Internal.Rpc.AllowPlugin.Types.Request, global::DotNetBrowser.Plugin.Internal.Rpc.AllowPlugin.Types.Response> OnAllowPlugin { get; }
  }
}

#endregion Designer generated code
