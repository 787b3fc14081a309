namespace DotNetBrowser.Capture
{
    /// <summary>
    /// Capture audio mode, separate from the Cast AudioMode enum of the same name.
    /// </summary>
    public enum AudioMode
    {
        /// Audio is ignored (muted).
        Ignore = 0,

        /// Audio is captured.
        Capture = 1
    }
}
