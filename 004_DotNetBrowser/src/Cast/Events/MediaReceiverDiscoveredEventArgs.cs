using System;

namespace DotNetBrowser.Cast.Events
{
    /// <summary>
    /// Provides data for the
    /// <see cref="IMediaReceivers.MediaReceiverDiscovered"/> event.
    /// </summary>
    public sealed class MediaReceiverDiscoveredEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the discovered <see cref="IMediaReceiver"/> object.
        /// </summary>
        public IMediaReceiver MediaReceiver { get; }

        /// <summary>
        /// Gets the <see cref="IMediaReceivers"/> service that was subscribed to event.
        /// </summary>
        public IMediaReceivers MediaReceivers { get; }

        /// <summary>
        /// The service is included so a handler can query or unsubscribe from the collection that
        /// raised the event.
        /// </summary>
        internal MediaReceiverDiscoveredEventArgs(IMediaReceivers mediaReceivers, IMediaReceiver mediaReceiver)
        {
            MediaReceivers = mediaReceivers;
            MediaReceiver = mediaReceiver;
        }
    }
}
