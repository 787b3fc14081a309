namespace DotNetBrowser.Navigation.Handlers
{
    /// <summary>
    /// Contains information about navigation.
    /// </summary>
    public class NavigationParameters
    {
        /// <summary>
        /// Navigation associated with parameters.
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
