namespace DotNetBrowser.Print
{
    /// <summary>
    ///     Whether to print to one side of a page or two sides.
    /// </summary>
    public enum DuplexMode
    {
        /// <summary>
        ///     The printer could not recognize Cups option of the duplex.
        /// </summary>
        Unknown = 1,

        /// <summary>
        ///     Prints to one side of a page.
        /// </summary>
        Simplex,

        /// <summary>
        ///     Printed output has side-by-side pages with an open book metaphor. Header and footer content are relative to the
        ///     outer corners of each page. This is the default value for duplex printing.
        /// </summary>
        LongEdge,

        /// <summary>
        ///     Printed output has top-to-top oriented pages with a flipcard metaphor. Header and footer content are relative to
        ///     the outer corners of each page.
        /// </summary>
        ShortEdge
    }
}
