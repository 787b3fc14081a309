/*
 * Callbacks stub of the password store service. Since its callback interface is empty, it only
 * holds Implementation and binds nothing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Passwords.Internal.Rpc {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class PasswordStoreCallbacks : global::DotNetBrowser.Passwords.Internal.Rpc.IPasswordStoreCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Passwords.Internal.Rpc.IPasswordStoreCommands, global::DotNetBrowser.Passwords.Internal.Rpc.IPasswordStoreCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Passwords.Internal.Rpc.IPasswordStoreCallbacks> {
    public global::DotNetBrowser.Passwords.Internal.Rpc.IPasswordStoreCallbacks Implementation { get; set; }

    /// <summary>
    /// There is nothing to attach, because the password store commands expose no callbacks.
    /// </summary>
    public void Bind(global::DotNetBrowser.Passwords.Internal.Rpc.IPasswordStoreCommands commands) {
    }
  }

}

#endregion Designer generated code
