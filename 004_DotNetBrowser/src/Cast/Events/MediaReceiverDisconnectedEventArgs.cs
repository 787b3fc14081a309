using System;

namespace DotNetBrowser.Cast.Events
{
    /// <summary>
    /// Provides data for the
    /// <see cref="DotNetBrowser.Cast.IMediaReceivers.MediaReceiverDisconnected"/> event.
    /// </summary>
    public sealed class MediaReceiverDisconnectedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the disconnected <see cref="DotNetBrowser.Cast.IMediaReceiver"/> object.
        /// </summary>
        public IMediaReceiver MediaReceiver { get; }

        /// <summary>
        /// Only the receiver that went away is carried, with no reference to the receivers service.
        /// </summary>
        internal MediaReceiverDisconnectedEventArgs(IMediaReceiver mediaReceiver)
        {
            MediaReceiver = mediaReceiver;
        }
    }
}
