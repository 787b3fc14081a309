namespace DotNetBrowser.Cast
{
    /// <summary>
    /// Cast audio mode, separate from the Capture AudioMode enum of the same name.
    /// </summary>
    public enum AudioMode
    {
        /// Audio is ignored, nothing will be cast.
        Ignore = 0,

        /// Player's audio will be cast.
        Cast = 1
    }
}
