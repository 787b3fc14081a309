#pragma warning disable 1591
#region Designer generated code
using pb = global::Google.Protobuf;

namespace DotNetBrowser.Zoom.Internal.Rpc {
  [System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal class ZoomCallbacks : IZoomCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<IZoomCommands, IZoomCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<IZoomCallbacks> {
    public IZoomCallbacks Implementation { get; set; }

    /// <summary>
    /// Bind commands.
    /// </summary>
    public void Bind(IZoomCommands commands) {
        
    }
  }

}
#endregion Designer generated code
