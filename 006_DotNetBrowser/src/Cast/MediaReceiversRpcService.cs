/*
 * Keeps one MediaReceiverRpcService per receiver id for a profile and hands out the same wrapper
 * each time that id comes back. Wrappers are created on first sight, either when AllAvailable
 * lists the engine's receivers or when the engine reports a discovery through
 * WhenReceiverDiscovered. They leave the list on RemoveMediaReceiver or when this service is
 * disposed. Every access to the shared All list in this class locks on the list itself.
 * RetrieveAsync combines a live discovery subscription with a snapshot of the known receivers, and
 * a timer races the two.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DotNetBrowser.Cast.Events;
using DotNetBrowser.Cast.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Internals.Ipc.Streams;
using DotNetBrowser.Profile;
using DotNetBrowser.Util;

namespace DotNetBrowser.Cast
{
    /// <summary>
    /// The media receivers a profile has discovered: one <see cref="MediaReceiverRpcService"/>
    /// each, until the receiver disconnects.
    /// </summary>
    internal class MediaReceiversRpcService : RpcServiceBase<IMediaReceiversCommands, IMediaReceiversCallbacks>,
                                              IMediaReceiversImpl, IMediaReceiversCallbacks
    {
        /// <summary>
        /// Timeout used by the single-argument RetrieveAsync overload.
        /// </summary>
        private static readonly TimeSpan DefaultRetrieveTimeout = TimeSpan.FromSeconds(45);
        private readonly IProfileImpl profile;

        public MediaReceiversRpcService(IProfileImpl profile, IConnection connection)
            : base(connection, new MediaReceiversCommands(connection, profile.Id), new MediaReceiversCallbacks())
        {
            this.profile = profile;
            // Makes this object the target of incoming engine callbacks, so discovery notices
            // reach WhenReceiverDiscovered.
            Callbacks.Implementation = this;
        }

        /// <summary>
        /// Receiver wrappers, with ids kept unique by GetOrAdd; code here locks on this list before
        /// reading or changing it.
        /// </summary>
        public List<MediaReceiverRpcService> All { get; } = new List<MediaReceiverRpcService>();

        /// <summary>
        /// Each read makes a blocking engine call and passes each reported receiver through
        /// GetOrAdd. Repeated reads therefore return the same objects for the same ids, and new
        /// receivers are added to All along the way.
        /// </summary>
        public IReadOnlyList<IMediaReceiver> AllAvailable =>
            Commands.GetReceivers(profile.Id).WaitResult().Receiver.Select(GetOrAdd).ToList();

        public event EventHandler<MediaReceiverDiscoveredEventArgs> Discovered
        {
            add
            {
                discovered += value;
                // The add side keeps the local delegate and the subscription count of
                // WhenReceiverDiscovered in step; the remove side leaves both to Unsubscribe.
                Commands.WhenReceiverDiscovered.SubscriptionCount++;
            }
            remove
            {
                Commands.WhenReceiverDiscovered.Unsubscribe(ref discovered, value);
            }
        }

        private event EventHandler<MediaReceiverDiscoveredEventArgs> discovered;

        public Task<IMediaReceiver> RetrieveAsync(Predicate<IMediaReceiver> predicate) =>
            RetrieveAsync(predicate, DefaultRetrieveTimeout);

        /// <summary>
        /// Completes with the first receiver, known or discovered later, that satisfies the
        /// predicate; fails with <see cref="ReceiverNotDiscoveredException"/> after the timeout.
        /// </summary>
        public Task<IMediaReceiver> RetrieveAsync(Predicate<IMediaReceiver> predicate, TimeSpan timeout)
        {
            var result = new TaskCompletionSource<IMediaReceiver>();

            // Completes only on a matching receiver; because TrySetResult is used, later matches
            // are ignored once the task has ended.
            void OnDiscovered(object sender, MediaReceiverDiscoveredEventArgs e)
            {
                if (predicate(e.MediaReceiver))
                {
                    result.TrySetResult(e.MediaReceiver);
                }
            }

            // Subscribing before taking the snapshot means a receiver discovered in between is
            // still caught; if both paths match, the first TrySetResult wins.
            Discovered += OnDiscovered;
            IMediaReceiver known = AllAvailable.FirstOrDefault(r => predicate(r));
            if (known != null)
            {
                result.TrySetResult(known);
            }

            // The timeout fault only lands if nothing matched first, since TrySetException does
            // nothing on a completed task.
            Task.Delay(timeout).ContinueWith(t => result.TrySetException(new ReceiverNotDiscoveredException()));
            // Drops the handler once the task ends, whether by a match or by the timeout.
            result.Task.ContinueWith(t => Discovered -= OnDiscovered);
            return result.Task;
        }

        public void Refresh() => Commands.Refresh(profile.Id).WaitResult();

        public void RemoveMediaReceiver(MediaReceiverId receiverId)
        {
            lock (All)
            {
                // GetOrAdd keeps ids unique, so at most one wrapper matches and is removed.
                All.RemoveAll(r => r.Id.Equals(receiverId));
            }
        }

        public void WhenReceiverDiscovered(MediaReceiverDiscovered request)
        {
            // Raised on EventTaskFactory instead of the calling thread. With no subscribers, the
            // ?. also skips building the arguments, so GetOrAdd is not called and the receiver is
            // not added to All here.
            EventTaskFactory.StartNew(() =>
                discovered?.Invoke(this, new MediaReceiverDiscoveredEventArgs(this, GetOrAdd(request.Receiver))));
        }

        protected override void PerformDisposing()
        {
            lock (All)
            {
                // Each wrapper is disposed before the list is cleared, all under the lock, and
                // only then does base disposal run.
                All.ForEach(r => r.Dispose());
                All.Clear();
            }

            base.PerformDisposing();
        }

        /// <summary>
        /// Lookup and add share one lock, so two threads reporting the same id end up with a single
        /// wrapper.
        /// </summary>
        private MediaReceiverRpcService GetOrAdd(MediaReceiverInfo info)
        {
            lock (All)
            {
                MediaReceiverRpcService receiver = All.FirstOrDefault(r => r.Id.Equals(info.Id));
                if (receiver == null)
                {
                    receiver = new MediaReceiverRpcService(this, profile, info, Connection);
                    All.Add(receiver);
                }

                return receiver;
            }
        }
    }
}
