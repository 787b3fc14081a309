namespace DotNetBrowser.Navigation.Events
{
    /// <summary>
    /// Provides info about a LoadStarted event.
    /// </summary>
    public class LoadStartedEventArgs : NavigationEventArgs
    {
        /// <summary>
        /// Carries only the navigation held by the base class.
        /// </summary>
        internal LoadStartedEventArgs(INavigation navigation) : base(navigation)
        {
        }
    }
}
