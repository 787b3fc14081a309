namespace DotNetBrowser.Search
{
    /// <summary>
    ///     Available directions for page search.
    /// </summary>
    public enum Direction
    {
        /// <summary>
        ///     Forward search direction.
        /// </summary>
        Forward = 1,

        /// <summary>
        ///     Backward search direction.
        /// </summary>
        Backward
    }
}
