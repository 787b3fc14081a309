/*
 * Declares a single awaitable RPC call for print-settings tests.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Print.Internal.Rpc {

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IPrintSettingsTestCommands : global::DotNetBrowser.Internals.Ipc.IRpcService {
    /// <summary>
    /// The request and the result have the same type, so a field changed on the other side shows up
    /// when the two are compared directly.
    /// </summary>
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Print.Internal.Rpc.PrintSettings> Convert(global::DotNetBrowser.Print.Internal.Rpc.PrintSettings request);
  }
}

#endregion Designer generated code
