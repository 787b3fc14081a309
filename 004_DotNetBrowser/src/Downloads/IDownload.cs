using System;
using DotNetBrowser.Browser;
using DotNetBrowser.Downloads.Events;
using DotNetBrowser.Extensions;

namespace DotNetBrowser.Downloads
{
    /// <summary>
    /// Represents the download item. Has metadata, state information and allows to manipulate the underlying resource.
    /// </summary>
    public interface IDownload : IAutoDisposable
    {
        /// <summary>
        /// Gets the <see cref="IBrowser"/> which started this download.
        /// </summary>
        IBrowser Browser { get; }

        /// <summary>
        /// Gets an <see cref="IExtension"/> that triggered the download, or <c>null</c>,
        /// if this download was not triggered from any <see cref="IExtension"/> or has already finished.
        /// </summary>
        IExtension Extension { get; }

        /// <summary>
        /// Provides basic information about this <see cref="IDownload"/>.
        /// </summary>
        DownloadInfo Info { get; }

        /// <summary>
        /// Indicates whether this <see cref="IDownload"/> is paused by calling <see cref="IDownload.Pause"/> or not.
        /// </summary>
        bool IsPaused { get; }

        /// <summary>
        /// Indicates the <see cref="IDownload"/>'s current state.
        /// </summary>
        DownloadState State { get; }

        /// <summary>
        /// Called when any updates to this <see cref="IDownload"/> are available.
        /// </summary>
        event EventHandler<UpdatedEventArgs> Updated;

        /// <summary>
        /// Called when this <see cref="IDownload"/> is canceled,
        /// so it can no longer be resumed using <see cref="IDownload.Resume"/>.
        /// </summary>
        event EventHandler<CanceledEventArgs> Canceled;

        /// <summary>
        /// Called when this <see cref="IDownload"/> is interrupted,
        /// so it may be resumed using <see cref="IDownload.Resume"/>.
        /// </summary>
        event EventHandler<InterruptedEventArgs> Interrupted;

        /// <summary>
        /// Called when this <see cref="IDownload"/> is finished successfully.
        /// </summary>
        event EventHandler<FinishedEventArgs> Finished;

        /// <summary>
        /// Called when this <see cref="IDownload"/> is paused by calling <see cref="IDownload.Pause"/>.
        /// </summary>
        event EventHandler<PausedEventArgs> Paused;

        /// <summary>
        /// Cancels this <see cref="IDownload"/> and removes it from the <see cref="IDownloads.Items"/>.
        /// </summary>
        void Cancel();

        /// <summary>
        /// Pause takes effect only while the download is in progress; once paused, IsPaused is true
        /// and the Paused event is raised.
        /// </summary>
        void Pause();

        /// <summary>
        /// Resume continues a paused or interrupted download. A canceled download cannot be
        /// resumed, because Cancel removes it from the downloads collection.
        /// </summary>
        void Resume();
    }
}
