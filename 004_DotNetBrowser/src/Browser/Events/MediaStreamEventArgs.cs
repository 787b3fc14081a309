namespace DotNetBrowser.Browser.Events
{
    /// <summary>
    /// Base class for all the media stream events.
    /// </summary>
    public class MediaStreamEventArgs : BrowserEventArgs
    {
        /// <summary>
        /// Returns a type of media stream.
        /// </summary>
        public MediaStreamType MediaStreamType { get; }

        /// <summary>
        /// The stream type is stored as given.
        /// </summary>
        internal MediaStreamEventArgs(IBrowser browser, MediaStreamType mediaStreamType) : base(browser)
        {
            this.MediaStreamType = mediaStreamType;
        }
    }
}
