using System.Collections.Generic;

namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    /// Contains methods to modify print settings using <see cref="IPageRanges{TPrintSettings}"/> parameter.
    /// </summary>
    public static class PageRangesExtensions
    {
        /// <summary>
        /// Sets the page ranges for each sheet.
        /// </summary>
        public static TPrintSettings SetPageRanges<TPrintSettings>(
            this IPageRanges<TPrintSettings> obj,
            IReadOnlyCollection<PageRange> pageRanges)
            where TPrintSettings : class, IPrintSettings
        {
            // The collection reference is stored as is, so later changes by the caller to a
            // mutable collection are visible.
            obj.PageRanges = pageRanges;

            return obj as TPrintSettings;
        }
    }
}
