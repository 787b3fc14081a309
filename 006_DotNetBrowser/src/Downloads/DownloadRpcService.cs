/*
 * Represents one download of a profile and relays it over an RPC connection. Pause, Resume, Cancel
 * and the IsPaused and State queries each send a DownloadRequest that names the download's Id and
 * its owning profile. The engine's callbacks arrive through the WhenDownload methods, and each of
 * these raises the matching public event. Each event's add accessor also raises a subscription
 * count on the command-side channel for that event, and its remove accessor hands the removal to
 * Unsubscribe. Handlers run on tasks from EventTaskFactory, not on the thread that delivered the
 * callback.
 */
using System;
using DotNetBrowser.Browser;
using DotNetBrowser.Downloads.Events;
using DotNetBrowser.Download.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Internals.Ipc.Streams;
using DotNetBrowser.Net;
using DotNetBrowser.Util;
using DotNetBrowser.Validation;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using DotNetBrowser.Extensions;

namespace DotNetBrowser.Downloads
{
    internal class DownloadRpcService :
        RpcServiceBase<IDownloadsCommands, IDownloadsCallbacks>,
        IDownloadsCallbacks,
        IDownload,
        IAutoDisposable,
        IRepositoryItem<DownloadId>
    {
        /// <summary>
        /// Sent with every request alongside Id; see CreateDownloadRequest.
        /// </summary>
        private readonly ProfileId profileId;

        #region IDownload

        public IBrowser Browser { get; internal set; }

        public IExtension Extension { get; internal set; }

        public DownloadId Id { get; }

        event EventHandler<CanceledEventArgs> IDownload.Canceled
        {
            add
            {
                Cancelled += value;
                // Counts this subscription on the command side; adding the same handler twice
                // counts twice, just as the delegate combine stores it twice.
                this.Commands.WhenDownloadCanceled.SubscriptionCount++;
            }
            remove
            {
                // The backing field goes by ref so that Unsubscribe can change the stored delegate
                // itself rather than a copy of it.
                this.Commands.WhenDownloadCanceled.Unsubscribe(ref Cancelled, value);
            }
        }

        /// <summary>
        /// Backing field for IDownload.Canceled; the explicit accessors above write to it and
        /// WhenDownloadCanceled raises it.
        /// </summary>
        private event EventHandler<CanceledEventArgs> Cancelled;

        event EventHandler<FinishedEventArgs> IDownload.Finished
        {
            add
            {
                Finished += value;
                this.Commands.WhenDownloadFinished.SubscriptionCount++;
            }
            remove
            {
                this.Commands.WhenDownloadFinished.Unsubscribe(ref Finished, value);
            }
        }

        private event EventHandler<FinishedEventArgs> Finished;

        event EventHandler<InterruptedEventArgs> IDownload.Interrupted
        {
            add
            {
                Interrupted += value;
                this.Commands.WhenDownloadInterrupted.SubscriptionCount++;
            }
            remove
            {
                this.Commands.WhenDownloadInterrupted.Unsubscribe(ref Interrupted, value);
            }
        }

        private event EventHandler<InterruptedEventArgs> Interrupted;

        event EventHandler<PausedEventArgs> IDownload.Paused
        {
            add
            {
                Paused += value;
                this.Commands.WhenDownloadPaused.SubscriptionCount++;
            }
            remove
            {
                this.Commands.WhenDownloadPaused.Unsubscribe(ref Paused, value);
            }
        }

        private event EventHandler<PausedEventArgs> Paused;

        event EventHandler<UpdatedEventArgs> IDownload.Updated
        {
            add
            {
                Updated += value;
                this.Commands.WhenDownloadUpdated.SubscriptionCount++;
            }
            remove
            {
                this.Commands.WhenDownloadUpdated.Unsubscribe(ref Updated, value);
            }
        }

        private event EventHandler<UpdatedEventArgs> Updated;

        public DownloadInfo Info { get; }

        public bool IsPaused
        {
            get
            {
                // Blocks the calling thread until the engine answers, so every read is a round
                // trip and two reads may differ.
                return Commands.IsPaused(CreateDownloadRequest()).WaitResult().Value;
            }
        }

        public DownloadState State
        {
            get
            {
                // Maps the engine's state value to the public DownloadState; like IsPaused, it
                // blocks on each read.
                return Commands.GetState(CreateDownloadRequest()).WaitResult().Value.ToPublic();
            }
        }

        #endregion

        public DownloadRpcService(
            DownloadId id,
            DownloadTarget downloadTarget,
            ProfileId profileId,
            IConnection connection)
            : base(connection, new DownloadsCommands(connection, id, null), new DownloadsCallbacks(), true)
        {
            this.profileId = profileId;
            Validations.Object.NotNull(id, nameof(id));
            Id = id;
            // Info is built once here from downloadTarget and is not updated afterwards.
            Info = new DownloadInfo(
                (MimeType)downloadTarget.MimeType.Value,
                downloadTarget.SuggestedFileName.Value,
                downloadTarget.Url);
            // Routes incoming engine callbacks to the WhenDownload methods below.
            Callbacks.Implementation = this;
        }

        /// <summary>
        /// The result of the command is not waited on here, unlike the IsPaused and State getters.
        /// </summary>
        public void Cancel() => Commands.Cancel(CreateDownloadRequest());

        public void Pause() => Commands.Pause(CreateDownloadRequest());

        public void Resume() => Commands.Resume(CreateDownloadRequest());

        public void WhenDownloadCanceled(DownloadCanceled request)
        {
            // The event field is read inside the task, so the handlers attached when the task runs
            // decide who is notified.
            EventTaskFactory.StartNew(() => Cancelled?.Invoke(this, new CanceledEventArgs(this)));
        }

        public void WhenDownloadFinished(DownloadFinished request)
        {
            EventTaskFactory.StartNew(() => Finished?.Invoke(this, new FinishedEventArgs(this)));
        }

        public void WhenDownloadInterrupted(DownloadInterrupted request)
        {
            // InterruptReason is mapped to its public form inside the task, so the lambda captures
            // request.
            EventTaskFactory.StartNew(() =>
                Interrupted?.Invoke(this, new InterruptedEventArgs(this, request.InterruptReason.ToPublic())));
        }

        public void WhenDownloadPaused(DownloadPaused request)
        {
            EventTaskFactory.StartNew(() => Paused?.Invoke(this, new PausedEventArgs(this)));
        }

        public void WhenDownloadUpdated(DownloadUpdated request)
        {
            // Speed, progress and byte counts are passed on as received; Progress is read through
            // its Value wrapper.
            EventTaskFactory.StartNew(() =>
                Updated?.Invoke(this, new UpdatedEventArgs(this, request.CurrentSpeed, request.Progress.Value, request.ReceivedBytes,
                    request.TotalBytes)));
        }

        /// <summary>
        /// Builds a fresh request on each call from Id and profileId, the pair that every command
        /// uses to address this download.
        /// </summary>
        private DownloadRequest CreateDownloadRequest()
        {
            return new DownloadRequest
            {
                DownloadId = Id,
                ProfileId = profileId
            };
        }
    }
}
