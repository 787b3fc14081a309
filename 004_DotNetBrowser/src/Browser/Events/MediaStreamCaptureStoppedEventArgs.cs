namespace DotNetBrowser.Browser.Events
{
    /// <summary>
    /// Represents an event that a media stream capture has been stopped.
    /// </summary>
    public class MediaStreamCaptureStoppedEventArgs : MediaStreamEventArgs
    {
        /// <summary>
        /// Adds nothing to the base; the type alone says the capture stopped.
        /// </summary>
        internal MediaStreamCaptureStoppedEventArgs(IBrowser browser,
                                                    MediaStreamType mediaStreamType) : base(browser, mediaStreamType)
        {
        }
    }
}
