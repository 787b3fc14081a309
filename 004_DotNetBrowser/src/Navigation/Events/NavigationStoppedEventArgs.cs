namespace DotNetBrowser.Navigation.Events
{
    /// <summary>
    /// Provides info about a NavigationStopped event.
    /// </summary>
    public class NavigationStoppedEventArgs : NavigationEventArgs
    {
        /// <summary>
        /// Carries only the navigation held by the base class.
        /// </summary>
        internal NavigationStoppedEventArgs(INavigation navigation) : base(navigation)
        {
        }
    }
}
