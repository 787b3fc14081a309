/*
 * Connects save and update password requests to a handler. IPasswordsCommands exposes two callback
 * slots keyed by BrowserId, and IPasswordsCallbacks gives methods with matching request and
 * response types so that an implementer can answer each one. The returned response is the answer
 * to that request.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Passwords.Internal.Rpc {

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface IPasswordsCallbacks {
    /// <summary>
    /// Returns the response directly, so the decision has to be made before the method returns.
    /// </summary>
    SavePassword.Types.Response OnSavePassword(SavePassword.Types.Request request);

    UpdatePassword.Types.Response OnUpdatePassword(UpdatePassword.Types.Request request);
  }

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface IPasswordsCommands : global::DotNetBrowser.Internals.Ipc.IRpcService {
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, SavePassword.Types.Request, SavePassword.Types.Response> OnSavePassword { get; }

    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, UpdatePassword.Types.Request, UpdatePassword.Types.Response> OnUpdatePassword { get; }
  }

}

#endregion Designer generated code
