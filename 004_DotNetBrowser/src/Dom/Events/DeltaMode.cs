namespace DotNetBrowser.Dom.Events
{
    /// <summary>
    /// The unit of the delta values.
    /// </summary>
    public enum DeltaMode
    {
        /// <summary>
        /// The unit of the delta values scroll amount is pixel.
        /// </summary>
        Pixel = 0,

        /// <summary>
        /// The unit of the delta values scroll amount is line.
        /// </summary>
        Line,

        /// <summary>
        /// The unit of the delta values scroll amount is page.
        /// </summary>
        Page
    }
}
