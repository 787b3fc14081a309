/*
 * Describes the plugin manager service, which has an async query listing plugins (taking Empty
 * because it needs no input) and an OnAllowPlugin callback keyed by EngineId whose requests a
 * handler answers.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Plugin.Internal.Rpc {

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface IPluginManagerCommands : global::DotNetBrowser.Internals.Ipc.IRpcService {
    global::System.Threading.Tasks.Task<PluginList> GetPlugins(pb::WellKnownTypes.Empty request);

    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.EngineId, AllowPlugin.Types.Request, AllowPlugin.Types.Response> OnAllowPlugin { get; }
  }

}

#endregion Designer generated code
