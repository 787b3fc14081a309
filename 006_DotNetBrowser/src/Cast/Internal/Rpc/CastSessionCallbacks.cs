#pragma warning disable 0414, 1591

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Cast.Internal.Rpc {
/// <summary>
/// Forwards engine-raised "session stopped" events to whatever handler is currently in
/// Implementation; the handler can be swapped or cleared at any time without rebinding.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
internal class CastSessionCallbacks : ICastSessionCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<ICastSessionCommands, ICastSessionCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<ICastSessionCallbacks> {

  public ICastSessionCallbacks Implementation { get; set; }

  /// <summary>
  /// Configures a callback that will be called by the server.
  /// Note. The implementation assumes the class is only bound once.
  /// </summary>
  public void Bind(ICastSessionCommands commands) {
    // Binding again replaces the previous handler on the command, so only the latest instance
    // receives events.
    commands.WhenCastSessionStopped.Handler = WhenCastSessionStopped;
  }

  public void WhenCastSessionStopped(CastSessionStopped request) {
    // When no implementation is set, the notification is silently dropped rather than failing.
    Implementation?.WhenCastSessionStopped(request);
  }
}
}
