namespace DotNetBrowser.Navigation.Events
{
    /// <summary>
    /// Encapsulates information about a load start.
    /// </summary>
    public class LoadStartedEventArgs : NavigationEventArgs
    {
        /// <summary>
        /// Adds no data beyond the navigation.
        /// </summary>
        internal LoadStartedEventArgs(INavigation navigation) : base(navigation) { }
    }
}
