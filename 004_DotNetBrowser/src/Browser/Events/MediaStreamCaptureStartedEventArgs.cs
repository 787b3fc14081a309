namespace DotNetBrowser.Browser.Events
{
    /// <summary>
    /// Represents an event that a media stream capture has been started.
    /// </summary>
    public class MediaStreamCaptureStartedEventArgs : MediaStreamEventArgs
    {
        /// <summary>
        /// Adds nothing to the base; the type alone says the capture started.
        /// </summary>
        internal MediaStreamCaptureStartedEventArgs(IBrowser browser,
                                                    MediaStreamType mediaStreamType) : base(browser, mediaStreamType)
        {
        }
    }
}
