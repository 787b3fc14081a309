namespace DotNetBrowser.Navigation.Handlers
{
    /// <summary>
    ///     This class represents result of start navigation operation.
    /// </summary>
    public sealed class StartNavigationResponse
    {
        /// <summary>
        ///     Returns whether operation is ignored or not.
        /// </summary>
        internal bool IsIgnored { get; }

        /// <summary>
        /// Only the two factories below create instances. IsIgnored is true for Ignore and false
        /// for Start.
        /// </summary>
        private StartNavigationResponse(bool isIgnored)
        {
            IsIgnored = isIgnored;
        }

        /// <summary>
        ///     The operation should be ignored.
        /// </summary>
        /// <returns>Returns the status.</returns>
        public static StartNavigationResponse Ignore()
        {
            return new StartNavigationResponse(true);
        }

        /// <summary>
        ///     The operation should be started.
        /// </summary>
        /// <returns>Returns the status.</returns>
        public static StartNavigationResponse Start()
        {
            return new StartNavigationResponse(false);
        }
    }
}
