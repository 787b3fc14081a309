namespace DotNetBrowser.Browser.Events
{
    /// <summary>
    /// Represents an event that the browser has started a capture session.
    /// </summary>
    public sealed class SessionStartedEventArgs : BrowserEventArgs
    {
        public Capture.ISession Session { get; }

        /// <summary>
        /// The capture session is stored as given.
        /// </summary>
        internal SessionStartedEventArgs(IBrowser browser, Capture.ISession session) : base(browser)
        {
            Session = session;
        }
    }
}
