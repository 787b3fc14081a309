/*
 * Sets and reads whether the PDF viewer is enabled, each call async; the query takes a ProfileId
 * and completes with a BoolValue wrapper whose Value holds the flag.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Plugin.Internal.Rpc {

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface IPluginSettingsCommands : global::DotNetBrowser.Internals.Ipc.IRpcService {
    global::System.Threading.Tasks.Task<pb::WellKnownTypes.Empty> SetPdfViewerEnabled(SetPdfViewerEnabledRequest request);

    global::System.Threading.Tasks.Task<pb::WellKnownTypes.BoolValue> IsPdfViewerEnabled(global::DotNetBrowser.Internal.Rpc.ProfileId request);
  }

}

#endregion Designer generated code
