/*
 * Awaitable RPC calls that set whether the PDF viewer is enabled and read that state back.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Plugin.Internal.Rpc {

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IPluginSettingsCommands : global::DotNetBrowser.Internals.Ipc.IRpcService {
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetPdfViewerEnabled(global::DotNetBrowser.Plugin.Internal.Rpc.SetPdfViewerEnabledRequest request);
    /// <summary>
    /// The setter completes with Empty, so this getter is the way to learn the state. It is keyed
    /// by ProfileId and completes with a BoolValue wrapper.
    /// </summary>
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsPdfViewerEnabled(global::DotNetBrowser.Internal.Rpc.ProfileId request);
  }
}

#endregion Designer generated code
