using System.CodeDom.Compiler;
using System.Diagnostics;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;

namespace DotNetBrowser.Plugin.Internal.Rpc
{
    /// <summary>
    /// Interface of the callbacks for RPC server implementation.
    /// </summary>
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IPluginManagerCallbacks : IRpcCallbacks<IPluginManagerCallbacks>
    {
        /// <summary>
        /// Method to get gRPC callback.
        /// </summary>
        /// <param name="request">The RPC method input parameters.</param>
        /// <returns>The instance of RPC method result.</returns>
        AllowPlugin.Types.Response OnAllowPlugin(AllowPlugin.Types.Request request);

    }

    /// <summary>
    /// Implementation of commands for receiving and handling commands from the remote client. 
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal class PluginManagerCallbacks : IPluginManagerCallbacks, IRpcCallbacksStub<IPluginManagerCommands, IPluginManagerCallbacks>, IRpcCallbacks<IPluginManagerCallbacks>
    {
        public IPluginManagerCallbacks Implementation { get; set; }

        public void Bind(IPluginManagerCommands commands)
        {
            commands.OnAllowPlugin.Handler = OnAllowPlugin;
        }

        public AllowPlugin.Types.Response OnAllowPlugin(AllowPlugin.Types.Request request)
        {
            return Implementation?.OnAllowPlugin(request) ?? null;
        }
    }
}
