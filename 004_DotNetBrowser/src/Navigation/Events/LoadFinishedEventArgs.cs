namespace DotNetBrowser.Navigation.Events
{
    /// <summary>Provides info about a LoadFinished event.</summary>
    public class LoadFinishedEventArgs : NavigationEventArgs
    {
        /// <summary>
        /// Carries only the navigation held by the base class.
        /// </summary>
        internal LoadFinishedEventArgs(INavigation navigation) : base(navigation)
        {
        }
    }
}
