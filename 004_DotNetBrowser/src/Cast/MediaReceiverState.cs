namespace DotNetBrowser.Cast
{
    /// An enumeration specifying states of a media receiver.
    public enum MediaReceiverState
    {
        /// The media receiver is available to cast to. Initial state.
        Available = 1,

        /// The media receiver is currently being connected to.
        ///
        /// <p>Reserved for future use.
        Connecting = 2,

        /// The media receiver is currently connected and media is being cast to the media receiver.
        Connected = 3,

        /// The media receiver is currently being disconnected.
        ///
        /// <p>Reserved for future use.
        Disconnecting = 4,

        /// The media receiver is not available to cast to. Final state.
        Unavailable = 5
    }
}
