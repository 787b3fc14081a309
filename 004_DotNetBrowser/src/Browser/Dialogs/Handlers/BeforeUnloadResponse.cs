namespace DotNetBrowser.Browser.Dialogs.Handlers
{
    /// <summary>
    /// Defines response of the "Before unload" dialog initiated by browser.
    /// </summary>
    public sealed class BeforeUnloadResponse
    {
        /// <summary>
        /// Internal so callers can only pick a value through Leave or Stay; true means the page is
        /// left.
        /// </summary>
        internal bool Unload { get; }

        /// <summary>
        /// Private constructor: the two factory methods are the only way to make a response, so it
        /// never holds an undefined state.
        /// </summary>
        private BeforeUnloadResponse(bool unload)
        {
            Unload = unload;
        }

        /// <summary>
        /// Indicates that operation should proceed the page leave.
        /// </summary>
        public static BeforeUnloadResponse Leave()
        {
            return new BeforeUnloadResponse(true);
        }

        /// <summary>
        /// Indicates that operation should not proceed with the page leave.
        /// </summary>
        public static BeforeUnloadResponse Stay()
        {
            return new BeforeUnloadResponse(false);
        }
    }
}
