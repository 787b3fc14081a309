namespace DotNetBrowser.Navigation.Events
{
    /// <summary>
    /// Encapsulates information about a navigation stop.
    /// </summary>
    public class NavigationStoppedEventArgs : NavigationEventArgs
    {
        /// <summary>
        /// Adds no data beyond the navigation.
        /// </summary>
        internal NavigationStoppedEventArgs(INavigation navigation) : base(navigation) { }
    }
}
