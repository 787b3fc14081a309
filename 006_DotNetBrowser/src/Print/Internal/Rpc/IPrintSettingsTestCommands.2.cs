/*
 * Offers one async RPC that sends PrintSettings and gets PrintSettings back, so settings can be
 * compared before and after the conversion.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Print.Internal.Rpc {

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface IPrintSettingsTestCommands : global::DotNetBrowser.Internals.Ipc.IRpcService {
    global::System.Threading.Tasks.Task<PrintSettings> Convert(PrintSettings request);
  }

}

#endregion Designer generated code
