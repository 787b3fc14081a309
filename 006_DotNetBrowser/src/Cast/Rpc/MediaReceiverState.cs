using Google.Protobuf.Reflection;

namespace DotNetBrowser.Cast.Rpc;

/// <summary>
/// The state of the media receiver.
/// </summary>
internal enum MediaReceiverState
{
    /// <summary>
    /// The unspecified state.
    /// </summary>
    [OriginalName("MEDIA_RECEIVER_STATE_UNSPECIFIED")]
    Unspecified = 0,

    /// <summary>
    /// Receiver is available.
    /// </summary>
    [OriginalName("AVAILABLE")]
    Available = 1,

    /// <summary>
    /// The sender is connecting to the receiver.
    /// </summary>
    [OriginalName("CONNECTING")]
    Connecting = 2,

    /// <summary>
    /// The sender is connected to the receiver.
    /// </summary>
    [OriginalName("CONNECTED")]
    Connected = 3,

    /// <summary>
    /// The sender is disconnecting from the receiver.
    /// </summary>
    [OriginalName("DISCONNECTING")]
    Disconnecting = 4,
    
    /// <summary>
    /// Receiver is unavailable.
    /// </summary>
    [OriginalName("UNAVAILABLE")]
    Unavailable = 5
}
