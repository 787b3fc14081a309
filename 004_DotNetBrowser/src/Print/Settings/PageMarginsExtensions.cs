namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    /// Contains methods to modify print settings using <see cref="IPageMargins{TPrintSettings}"/> parameter.
    /// </summary>
    public static class PageMarginsExtensions
    {
        /// <summary>
        /// Sets the page margins. The value must be positive.
        /// </summary>
        public static TPrintSettings SetPageMargins<TPrintSettings>(
            this IPageMargins<TPrintSettings> obj,
            PageMargins pageMargins)
            where TPrintSettings : class, IPrintSettings
        {
            // The positivity stated above is not checked here; the value is stored as given.
            obj.PageMargins = pageMargins;

            return obj as TPrintSettings;
        }
    }
}
