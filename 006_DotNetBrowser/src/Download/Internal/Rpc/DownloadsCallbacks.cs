/*
 * Forwards download events that arrive through an IDownloadsCommands object to whatever
 * IDownloadsCallbacks object is held in Implementation. Bind sets this instance's five methods as
 * the handlers of the matching command endpoints. After that, a finished, canceled, paused,
 * interrupted or updated message lands in the method of the same name here. Each method passes its
 * request on unchanged and does nothing while Implementation is null.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace DotNetBrowser.Download.Internal.Rpc {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal class DownloadsCallbacks : global::DotNetBrowser.Download.Internal.Rpc.IDownloadsCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Download.Internal.Rpc.IDownloadsCommands, global::DotNetBrowser.Download.Internal.Rpc.IDownloadsCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Download.Internal.Rpc.IDownloadsCallbacks> {
    /// <summary>
    /// Read on each call rather than captured in Bind, so it may be set or replaced before or after
    /// binding, and later events go to the current value.
    /// </summary>
    public global::DotNetBrowser.Download.Internal.Rpc.IDownloadsCallbacks Implementation { get; set; }

    /// <summary>
    /// Only these assignments route incoming messages here; until Bind runs, the forwarding methods
    /// receive nothing from commands.
    /// </summary>
    public void Bind(global::DotNetBrowser.Download.Internal.Rpc.IDownloadsCommands commands)
    {
      commands.WhenDownloadFinished.Handler = WhenDownloadFinished;
      commands.WhenDownloadCanceled.Handler = WhenDownloadCanceled;
      commands.WhenDownloadPaused.Handler = WhenDownloadPaused;
      commands.WhenDownloadInterrupted.Handler =  WhenDownloadInterrupted;
      commands.WhenDownloadUpdated.Handler = WhenDownloadUpdated;
      }

    /// <summary>
    /// The null-conditional call drops the request silently when no Implementation is set, instead
    /// of throwing.
    /// </summary>
    public void WhenDownloadFinished(global::DotNetBrowser.Download.Internal.Rpc.DownloadFinished request) {
      Implementation?.WhenDownloadFinished(request);
      }
    public void WhenDownloadCanceled(global::DotNetBrowser.Download.Internal.Rpc.DownloadCanceled request) {
      Implementation?.WhenDownloadCanceled(request);
      }
    public void WhenDownloadPaused(global::DotNetBrowser.Download.Internal.Rpc.DownloadPaused request) {
      Implementation?.WhenDownloadPaused(request);
      }
    public void WhenDownloadInterrupted(global::DotNetBrowser.Download.Internal.Rpc.DownloadInterrupted request) {
      Implementation?.WhenDownloadInterrupted(request);
      }
    public void WhenDownloadUpdated(global::DotNetBrowser.Download.Internal.Rpc.DownloadUpdated request) {
      // Same forwarding as the other four methods; update events are passed through unchanged.
      Implementation?.WhenDownloadUpdated(request);
      }
    }
}

#pragma warning restore 1591, 0612, 3021
#endregion
