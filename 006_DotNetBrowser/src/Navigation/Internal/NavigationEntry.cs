using System;

namespace DotNetBrowser.Navigation.Internal
{
    /// <summary>
    /// A history entry as the engine reported it when it was read; it does not follow later
    /// changes of the entry.
    /// </summary>
    internal sealed class NavigationEntry : INavigationEntry
    {
        public NavigationEntry(string url, string originalRequestUrl, string title, PageType pageType,
                               DateTime? timestamp, int httpStatusCode)
        {
            Url = url;
            OriginalRequestUrl = originalRequestUrl;
            Title = title;
            PageType = pageType;
            Timestamp = timestamp;
            HttpStatusCode = httpStatusCode;
        }

        public int HttpStatusCode { get; }

        public string OriginalRequestUrl { get; }

        public PageType PageType { get; }

        public DateTime? Timestamp { get; }

        public string Title { get; }

        public string Url { get; }
    }
}
