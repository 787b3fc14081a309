namespace DotNetBrowser.Download.Internal.Rpc {

    using System.CodeDom.Compiler;
    using DotNetBrowser.Internals.Ipc.Streams;
    using Google.Protobuf.WellKnownTypes;
    using pbr = global::Google.Protobuf.Reflection;

    /// <summary>
    /// Indicates the current state of the download.
    /// </summary>
    internal enum DownloadState {
      /// <summary>
      /// Should never happen.
      /// </summary>
      [pbr::OriginalName("DOWNLOAD_STATE_UNSPECIFIED")] Unspecified = 0,
      /// <summary>
      /// Download is being processing
      /// </summary>
      [pbr::OriginalName("IN_PROGRESS")] InProgress = 1,
      /// <summary>
      /// Download is successfully completed
      /// </summary>
      [pbr::OriginalName("COMPLETE")] Complete = 2,
      /// <summary>
      /// Download was canceled.
      /// </summary>
      [pbr::OriginalName("CANCELLED")] Cancelled = 3,
      /// <summary>
      /// Download was accidentally interrupted before it was finished.
      /// </summary>
      [pbr::OriginalName("INTERRUPTED")] Interrupted = 4,
    }

    /// <summary>
    /// IPC service for providing webpage download.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Reviewed.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "object", Justification = "Reviewed.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification = "Reviewed.")]
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IDownloadsCallbacks {

      /// <summary>
      /// This event is received from Core when the download is being completed and has written all its data to a file.
      /// </summary>
      void WhenDownloadFinished(DownloadFinished request);

      /// <summary>
      /// This event is received from Core when the download is being canceled.
      /// </summary>
      void WhenDownloadCanceled(DownloadCanceled request);

      /// <summary>
      /// This event is received from Core when the download is being paused by an external manager.
      /// </summary>
      void WhenDownloadPaused(DownloadPaused request);

      /// <summary>
      /// This event is received from Core when the download is being interrupted.
      /// </summary>
      void WhenDownloadInterrupted(DownloadInterrupted request);

      /// <summary>
      /// This event is received from Core each time the state of the download is being updated.
      /// </summary>
      void WhenDownloadUpdated(DownloadUpdated request);
    }

    /// <summary>
    /// IPC service for providing webpage downloads.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Reviewed.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "object", Justification = "Reviewed.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification = "Reviewed.")]
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IDownloadsCommands : DotNetBrowser.Internals.Ipc.IRpcService {

      /// <summary>
      /// Pauses download. This sets internal flag in native DownloadItem object and doesn't download any more bytes, the status of the item doesn't change. The downloader(from network), the disk file are kept for resume.
      /// </summary>
      System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.Empty> Pause(DownloadRequest request);

      /// <summary>
      /// Resumes download. The download should be paused previously.
      /// </summary>
      System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.Empty> Resume(DownloadRequest request);

      /// <summary>
      /// Canceles download. The status of the download will be marked as canceled and the disk file will be deleted.
      /// </summary>
      System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.Empty> Cancel(DownloadRequest request);

      /// <summary>
      /// Returns download state.
      /// </summary>
      System.Threading.Tasks.Task<DownloadStateValue> GetState(DownloadRequest request);

      /// <summary>
      /// Returns whether the download is paused.
      /// </summary>
      System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.BoolValue> IsPaused(DownloadRequest request);

      /// <summary>
      /// This even is being fired when the download is being completed and has written all its data to a file.
      /// </summary>
      DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<DownloadFinished> WhenDownloadFinished {
        get;
      }

      /// <summary>
      /// This even is being fired when the download is being canceled. 
      /// </summary>
      DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<DownloadCanceled> WhenDownloadCanceled {
        get;
      }

      /// <summary>
      /// This even is being fired when the download is being paused by an external manager.
      /// </summary>
      DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<DownloadPaused> WhenDownloadPaused {
        get;
      }

      /// <summary>
      /// This even is being fired when the download is being interrupted.
      /// </summary>
      DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<DownloadInterrupted> WhenDownloadInterrupted {
        get;
      }

      /// <summary>
      /// This even is being fired each time state of the download is being updated. 
      /// </summary>
      DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<DownloadUpdated> WhenDownloadUpdated {
        get;
      }
    }
}
