/*
 * Callbacks stub for the user data profiles service with nothing to relay, because the interface
 * it implements declares no methods.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.User.Internal.Rpc {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class UserDataProfilesCallbacks : global::DotNetBrowser.User.Internal.Rpc.IUserDataProfilesCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.User.Internal.Rpc.IUserDataProfilesCommands, global::DotNetBrowser.User.Internal.Rpc.IUserDataProfilesCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.User.Internal.Rpc.IUserDataProfilesCallbacks> {
    /// <summary>
    /// Kept to meet the callbacks stub contract; nothing in this class reads it.
    /// </summary>
    public global::DotNetBrowser.User.Internal.Rpc.IUserDataProfilesCallbacks Implementation { get; set; }

    /// <summary>
    /// Attaches no handlers, so an object stored in Implementation is never called through this
    /// stub.
    /// </summary>
    public void Bind(global::DotNetBrowser.User.Internal.Rpc.IUserDataProfilesCommands commands) {
    }
  }

}

#endregion Designer generated code
