/*
 * Generated callbacks stub for the profile preferences service. Its Bind attaches nothing to the
 * commands it receives, and its Implementation is only stored.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Profile.Internal.Rpc {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class ProfilePreferencesCallbacks : global::DotNetBrowser.Profile.Internal.Rpc.IProfilePreferencesCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Profile.Internal.Rpc.IProfilePreferencesCommands, global::DotNetBrowser.Profile.Internal.Rpc.IProfilePreferencesCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Profile.Internal.Rpc.IProfilePreferencesCallbacks> {
    /// <summary>
    /// Nothing in this class invokes it, since Bind wires no handlers.
    /// </summary>
    public global::DotNetBrowser.Profile.Internal.Rpc.IProfilePreferencesCallbacks Implementation { get; set; }

    /// <summary>
    /// Empty body, so calling Bind leaves the commands object unchanged, unlike
    /// ProfileCallbacks.Bind.
    /// </summary>
    public void Bind(global::DotNetBrowser.Profile.Internal.Rpc.IProfilePreferencesCommands commands) {
    }
  }

}

#endregion Designer generated code
