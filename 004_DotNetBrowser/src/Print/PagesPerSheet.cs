namespace DotNetBrowser.Print
{
    /// <summary>
    ///     The number of pages to appear on one side of a sheet of paper.
    /// </summary>
    public enum PagesPerSheet
    {
        /// <summary>
        /// Each value equals its page count, so a cast to int gives the number of pages on one
        /// side; for example (int)Six is 6.
        /// </summary>
        One = 1,
        Two = 2,
        Four = 4,
        Six = 6,
        Nine = 9,
        Sixteen = 16
    }
}
