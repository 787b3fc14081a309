/*
 * Receiving end for the browser-settings service. The callbacks interface it implements declares
 * no members, so Bind wires no handlers, and nothing in this class ever reads Implementation.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Browser.Internal.Rpc {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class BrowserSettingsCallbacks : global::DotNetBrowser.Browser.Internal.Rpc.IBrowserSettingsCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Browser.Internal.Rpc.IBrowserSettingsCommands, global::DotNetBrowser.Browser.Internal.Rpc.IBrowserSettingsCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Browser.Internal.Rpc.IBrowserSettingsCallbacks> {
    public global::DotNetBrowser.Browser.Internal.Rpc.IBrowserSettingsCallbacks Implementation { get; set; }

    /// <summary>
    /// Reads nothing from commands, so no handler is registered for this service.
    /// </summary>
    public void Bind(global::DotNetBrowser.Browser.Internal.Rpc.IBrowserSettingsCommands commands) {
    }
  }

}

#endregion Designer generated code
