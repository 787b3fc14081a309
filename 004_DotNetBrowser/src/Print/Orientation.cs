namespace DotNetBrowser.Print
{
    /// <summary>
    ///     Print orientation.
    /// </summary>
    public enum Orientation
    {
        /// <summary>
        ///     Landscape orientation.
        /// </summary>
        Landscape = 1,

        /// <summary>
        ///     Portrait orientation.
        /// </summary>
        Portrait
    }
}
