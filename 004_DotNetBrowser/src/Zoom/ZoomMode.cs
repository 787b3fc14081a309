namespace DotNetBrowser.Zoom
{
    /// <summary>
    ///     Zoom mode.
    /// </summary>
    public enum ZoomMode
    {
        /// <summary>
        ///     Zoom is scoped to the current origin.
        /// </summary>
        PerOrigin = 1,

        /// <summary>
        ///     Zoom is scoped to the current browser.
        /// </summary>
        PerBrowser
    }
}
