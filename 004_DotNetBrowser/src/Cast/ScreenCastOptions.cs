namespace DotNetBrowser.Cast
{
    /// <summary>
    /// This class represents the options for the screen casting session.
    /// </summary>
    public sealed class ScreenCastOptions
    {
        /// <summary>
        /// Gets or sets the screen that is used for starting a screen casting session.
        /// </summary>
        public Screen Screen { get; set; }

        /// <summary>
        /// Gets or sets the audio mode that is used for a screen casting session.
        /// </summary>
        public AudioMode AudioMode { get; set; }
    }
}
