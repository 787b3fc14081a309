namespace DotNetBrowser.Browser.Events
{
    /// Specifies media stream capture type requested by the page.
    public enum MediaStreamType
    {
        /// Only audio should be captured.
        Audio = 0,

        /// Only video should be captured.
        Video = 1
    }
}
