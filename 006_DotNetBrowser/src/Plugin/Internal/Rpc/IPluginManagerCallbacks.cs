/*
 * Declares the single handler method that answers a plugin permission request; its request and
 * response types match the OnAllowPlugin callback of IPluginManagerCommands.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Plugin.Internal.Rpc {

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface IPluginManagerCallbacks {
    AllowPlugin.Types.Response OnAllowPlugin(AllowPlugin.Types.Request request);
  }

}

#endregion Designer generated code
