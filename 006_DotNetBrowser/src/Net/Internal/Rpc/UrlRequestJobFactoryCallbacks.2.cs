/*
 * Joins the URL request job factory callbacks interface to its RPC stub interface, exposing a
 * settable Implementation that this class itself never calls.
 */
#pragma warning disable 1591

namespace DotNetBrowser.Net.Internal.Rpc {
  using DotNetBrowser.Internals.Ipc;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal class UrlRequestJobFactoryCallbacks : IUrlRequestJobFactoryCallbacks
      , IRpcCallbacksStub<IUrlRequestJobFactoryCommands, IUrlRequestJobFactoryCallbacks> {
    public IUrlRequestJobFactoryCallbacks Implementation { get; set; }


    /// <summary>
    /// Returns at once without reading commands.
    /// </summary>
    public void Bind(IUrlRequestJobFactoryCommands commands) {

    }
  }
}
