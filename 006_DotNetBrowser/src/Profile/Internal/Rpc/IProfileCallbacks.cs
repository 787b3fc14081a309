/*
 * Handler side of the profile RPC service: a void notification for network changes, and
 * request-to-response methods for file-access checks and authentication.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Profile.Internal.Rpc {

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IProfileCallbacks {
    void WhenNetworkChanged(global::DotNetBrowser.Profile.Internal.Rpc.NetworkChanged request);
    /// <summary>
    /// Both of these return a response, so every file-access or authentication request is answered,
    /// while the network change needs no reply.
    /// </summary>
    global::DotNetBrowser.Profile.Internal.Rpc.CanAccessFile.Types.Response OnCanAccessFile(global::DotNetBrowser.Profile.Internal.Rpc.CanAccessFile.Types.Request request);
    global::DotNetBrowser.Profile.Internal.Rpc.Authenticate.Types.Response OnAuthenticate(global::DotNetBrowser.Profile.Internal.Rpc.Authenticate.Types.Request request);
  }
}

#endregion Designer generated code
