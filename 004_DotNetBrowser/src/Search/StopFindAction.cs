namespace DotNetBrowser.Search
{
    /// <summary>
    ///     Find result action.
    /// </summary>
    public enum StopFindAction
    {
        /// <summary>
        ///     Clears the selection and blurs the active find match.
        /// </summary>
        ClearSelection = 1,

        /// <summary>
        ///     Selects a result that was found last.
        /// </summary>
        KeepSelection
    }
}
