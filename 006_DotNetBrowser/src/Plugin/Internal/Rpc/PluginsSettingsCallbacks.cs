/*
 * A callback endpoint for the plugin settings service that holds an optional implementation. Bind
 * accepts the command proxy but keeps no reference to it.
 */
using DotNetBrowser.Internals.Ipc;

namespace DotNetBrowser.Plugin.Internal.Rpc
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protogen", "2.1.1.1211")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal class PluginsSettingsCallbacks : IPluginsSettingsCallbacks, IRpcCallbacksStub<IPluginsSettingsCommands, IPluginsSettingsCallbacks>, IRpcCallbacks<IPluginsSettingsCallbacks>
    {
        public IPluginsSettingsCallbacks Implementation { get; set; }
        
        public void Bind(IPluginsSettingsCommands commands)
        {
        }
    }
}
