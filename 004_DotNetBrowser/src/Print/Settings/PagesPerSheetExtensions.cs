namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    /// Contains methods to modify print settings using <see cref="IPagesPerSheet{TPrintSettings}"/> parameter.
    /// </summary>
    public static class PagesPerSheetExtensions
    {
        /// <summary>
        /// Sets the number of pages to display on each sheet.
        /// </summary>
        public static TPrintSettings SetPagesPerSheet<TPrintSettings>(
            this IPagesPerSheet<TPrintSettings> obj,
            PagesPerSheet pagesPerSheet)
            where TPrintSettings : class, IPrintSettings
        {
            // This only stores the value. The return value is the same instance for chaining, or
            // null if the cast fails.
            obj.PagesPerSheet = pagesPerSheet;

            return obj as TPrintSettings;
        }
    }
}
