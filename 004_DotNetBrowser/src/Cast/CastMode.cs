namespace DotNetBrowser.Cast
{
    /// An enumeration specifying cast modes.
    public enum CastMode
    {
        /// Cast presentations using presentation API.
        Presentation = 1,

        /// Cast webpage.
        Browser = 2,

        /// Cast screen.
        Screen = 3,

        /// Cast remote playback.
        RemotePlayback = 4
    }
}
