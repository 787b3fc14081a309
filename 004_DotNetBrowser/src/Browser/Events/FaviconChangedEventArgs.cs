using DotNetBrowser.Ui;

namespace DotNetBrowser.Browser.Events
{
    /// <summary>
    /// Represents an event that a page has been updated its favicon. 
    /// </summary>
    public class FaviconChangedEventArgs : BrowserEventArgs
    {
        /// <summary>
        /// Returns the new favicon.
        /// </summary>
        public Bitmap NewFavicon { get; }

        /// <summary>
        /// The favicon bitmap is stored as given.
        /// </summary>
        internal FaviconChangedEventArgs(IBrowser browser, Bitmap newFavicon) : base(browser)
        {
            NewFavicon = newFavicon;
        }
    }
}
