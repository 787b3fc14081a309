using System.Collections.Generic;

namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    ///     Interface for the <see cref="PageRanges" /> setting.
    /// </summary>
    public interface IPageRanges<out TPrintSettings> where TPrintSettings : class, IPrintSettings
    {
        /// <summary>
        ///     Gets or sets page ranges to print, e.g., '1-5, 8, 11-13'. Defaults to an empty collection, which means print all pages.
        /// </summary>
        IReadOnlyCollection<PageRange> PageRanges { get; set; }
    }
}
