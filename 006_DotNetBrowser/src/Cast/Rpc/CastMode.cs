using Google.Protobuf.Reflection;

namespace DotNetBrowser.Cast.Rpc;

/// <summary>
/// The mode in which a tab can be cast.
/// </summary>
internal enum CastMode
{
    /// <summary>
    /// The unspecified mode.
    /// </summary>
    [OriginalName("CAST_MODE_UNSPECIFIED")]
    Unspecified = 0,

    /// <summary>
    /// A mode for site-initiated mirroring. Allows both tab and desktop casting.
    /// </summary>
    [OriginalName("PRESENTATION")]
    Presentation = 1,

    /// <summary>
    /// A mode for locally presenting a browser instance.
    /// </summary>
    [OriginalName("BROWSER")]
    Browser = 2,

    /// <summary>
    /// A mode for desktop casting.
    /// </summary>
    [OriginalName("SCREEN")]
    Screen = 3,

    /// <summary>
    /// A mode for sending media initiated by the sender to the paired receiver.
    /// </summary>
    [OriginalName("REMOTE_PLAYBACK")]
    RemotePlayback = 4
}
