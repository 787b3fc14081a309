namespace DotNetBrowser.Navigation.Events
{
    /// <summary>
    /// Encapsulates information about a load progress change.
    /// </summary>
    public sealed class LoadProgressChangedEventArgs : NavigationEventArgs
    {
        /// <summary>
        /// The progress value, ranging from 0.0% to 100.0%.
        /// </summary>
        public double Progress { get; }

        /// <summary>
        /// The value is stored without a range check.
        /// </summary>
        internal LoadProgressChangedEventArgs(double progress, INavigation navigation) : base(navigation)
        {
            Progress = progress;
        }
    }
}
