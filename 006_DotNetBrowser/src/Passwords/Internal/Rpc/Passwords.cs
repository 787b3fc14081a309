/*
 * Declares the save and update password prompts as an RPC service. IPasswordsCallbacks gives each
 * prompt a synchronous request-to-response method. IPasswordsCommands exposes the same two prompts
 * as IRpcCallback properties keyed by BrowserId. Their request and response types come from the
 * nested Types of SavePassword and UpdatePassword.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Passwords.Internal.Rpc {

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IPasswordsCallbacks {
    /// <summary>
    /// Each method returns a response object rather than void, so every save or update prompt is
    /// answered.
    /// </summary>
    global::DotNetBrowser.Passwords.Internal.Rpc.SavePassword.Types.Response OnSavePassword(global::DotNetBrowser.Passwords.Internal.Rpc.SavePassword.Types.Request request);
    global::DotNetBrowser.Passwords.Internal.Rpc.UpdatePassword.Types.Response OnUpdatePassword(global::DotNetBrowser.Passwords.Internal.Rpc.UpdatePassword.Types.Request request);
  }

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IPasswordsCommands : global::DotNetBrowser.Internals.Ipc.IRpcService {
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<DotNetBrowser.Internal.Rpc.BrowserId, DotNetBrowser.Passwords.Internal.Rpc.SavePassword.Types.Request, DotNetBrowser.Passwords.Internal.Rpc.SavePassword.Types.Response> OnSavePassword { get; }
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<DotNetBrowser.Internal.Rpc.BrowserId, DotNetBrowser.Passwords.Internal.Rpc.UpdatePassword.Types.Request, DotNetBrowser.Passwords.Internal.Rpc.UpdatePassword.Types.Response> OnUpdatePassword { get; }
  }
}

#endregion Designer generated code
