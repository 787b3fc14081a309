#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Passwords.Internal.Rpc {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class PasswordsCallbacks : global::DotNetBrowser.Passwords.Internal.Rpc.IPasswordsCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Passwords.Internal.Rpc.IPasswordsCommands, global::DotNetBrowser.Passwords.Internal.Rpc.IPasswordsCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Passwords.Internal.Rpc.IPasswordsCallbacks> {
    public global::DotNetBrowser.Passwords.Internal.Rpc.IPasswordsCallbacks Implementation { get; set; }

    public void Bind(global::DotNetBrowser.Passwords.Internal.Rpc.IPasswordsCommands commands) {
      commands.OnSavePassword.Handler = OnSavePassword;
      commands.OnUpdatePassword.Handler = OnUpdatePassword;
    }

    public global::DotNetBrowser.Passwords.Internal.Rpc.SavePassword.Types.Response OnSavePassword(global::DotNetBrowser.Passwords.Internal.Rpc.SavePassword.Types.Request request) {
      return Implementation?.OnSavePassword(request) ?? null;
    }

    public global::DotNetBrowser.Passwords.Internal.Rpc.UpdatePassword.Types.Response OnUpdatePassword(global::DotNetBrowser.Passwords.Internal.Rpc.UpdatePassword.Types.Request request) {
      return Implementation?.OnUpdatePassword(request) ?? null;
    }
  }

}

#endregion Designer generated code
