namespace DotNetBrowser.Navigation.Events
{
    /// <summary>
    /// Encapsulates information about a load finished.
    /// </summary>
    public class LoadFinishedEventArgs : NavigationEventArgs
    {
        /// <summary>
        /// Adds no data beyond the navigation.
        /// </summary>
        internal LoadFinishedEventArgs(INavigation navigation) : base(navigation) { }
    }
}
