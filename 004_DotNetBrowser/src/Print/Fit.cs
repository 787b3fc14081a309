namespace DotNetBrowser.Print
{
    /// <summary>
    ///     What the web page should fit to.
    /// </summary>
    public enum Fit
    {
        /// <summary>
        ///     Fits a web page to the paper's printable area.
        /// </summary>
        ToPage = 1,

        /// <summary>
        ///     Fits a web page to the entire paper size.
        /// </summary>
        ToPaper
    }
}
