namespace DotNetBrowser.Media {
    /// <summary>
    /// The type of the media element that triggered the context menu.
    /// </summary>
    public enum MediaType
    {
        /// <summary>
        /// None. Media element type is either not specified, or cannot be recognized.
        /// </summary>
        None = 1,

        /// <summary>
        /// Image element was involved in the context menu invocation.
        /// </summary>
        Image = 2,

        /// <summary>
        /// Video element.
        /// </summary>
        Video = 3,

        /// <summary>
        /// Audio element.
        /// </summary>
        Audio = 4,

        /// <summary>
        /// Canvas element.
        /// </summary>
        Canvas = 5,

        /// <summary>
        /// Link to a file.
        /// </summary>
        File = 6,

        /// <summary>
        /// Plugin element.
        /// </summary>
        Plugin = 7
    }
}
