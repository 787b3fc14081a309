/*
 * Callback stub for the plugin settings RPC service that defines no callback methods; it only
 * stores an Implementation and accepts commands through Bind.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

namespace DotNetBrowser.Plugin.Internal.Rpc {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal class PluginSettingsCallbacks : global::DotNetBrowser.Plugin.Internal.Rpc.IPluginSettingsCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Plugin.Internal.Rpc.IPluginSettingsCommands, global::DotNetBrowser.Plugin.Internal.Rpc.IPluginSettingsCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Plugin.Internal.Rpc.IPluginSettingsCallbacks> {

    /// <summary>
    /// Plain settable reference with no validation, so it may hold null.
    /// </summary>
    public global::DotNetBrowser.Plugin.Internal.Rpc.IPluginSettingsCallbacks Implementation {
      get;
      set;
    }

    /// <summary>
    /// The empty body keeps no reference to commands, so repeated calls change nothing.
    /// </summary>
    public void Bind(global::DotNetBrowser.Plugin.Internal.Rpc.IPluginSettingsCommands commands) {
    }

  }
}
#endregion
