using System;

namespace DotNetBrowser.Navigation
{
    /// <summary>
    /// A navigation entry in the navigation history list.
    /// </summary>
    public interface INavigationEntry
    {
        /// <summary>
        /// The HTTP status code.
        /// </summary>
        int HttpStatusCode { get; }
        
        /// <summary>
        /// The original request URL.
        /// </summary>
        string OriginalRequestUrl { get; }

        /// <summary>
        /// The page's type.
        /// </summary>
        PageType PageType { get; }

        /// <summary>
        /// The time when navigation was done.
        /// </summary>
        DateTime? Timestamp { get; }

        /// <summary>
        /// The title of the page.
        /// </summary>
        string Title { get; }

        /// <summary>
        /// The URL of the page.
        /// </summary>
        string Url { get; }
    }
}
