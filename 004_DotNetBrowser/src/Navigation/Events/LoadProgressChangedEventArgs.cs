namespace DotNetBrowser.Navigation.Events
{
    /// <summary>
    /// Provides info about a LoadProgressChanged event.
    /// </summary>
    public sealed class LoadProgressChangedEventArgs : NavigationEventArgs
    {
        /// <summary>
        /// Gets the loading progress. Value from 0 to 1.
        /// </summary>
        /// <value>Returns the loading progress.<code>0</code> indicates that the navigation started.
        /// <code>1</code> means that the document has been received.</value>
        public double Progress { get; }

        /// <summary>
        /// The progress is not range-checked here. The documented 0 to 1 range depends on the
        /// caller.
        /// </summary>
        internal LoadProgressChangedEventArgs(double progress, INavigation navigation) : base(navigation)
        {
            Progress = progress;
        }
    }
}
