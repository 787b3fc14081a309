namespace DotNetBrowser.Browser.Events
{
    /// <summary>
    /// Represents an event that a title of the current page has changed.
    /// </summary>
    public class TitleChangedEventArgs : BrowserEventArgs
    {
        /// <summary>
        /// Returns the title of the current page.
        /// </summary>
        public string Title { get; }

        /// <summary>
        /// The title is stored as given.
        /// </summary>
        internal TitleChangedEventArgs(IBrowser browser, string title) : base(browser)
        {
            Title = title;
        }

        public override string ToString()
        {
            return $"TitleEvent{{title='{Title}'}}";
        }
    }
}
