namespace DotNetBrowser.Navigation.Handlers
{
    /// <summary>
    ///     Holds navigation parameters.
    /// </summary>
    public class NavigationParameters
    {
        /// <summary>
        ///     Returns the Navigation object.
        /// </summary>
        public INavigation Navigation { get; }

        /// <summary>
        /// The navigation is stored without a null check.
        /// </summary>
        internal NavigationParameters(INavigation navigation)
        {
            Navigation = navigation;
        }
    }
}
