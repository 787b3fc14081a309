namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    /// Contains methods to modify print settings using <see cref="IFit{TPrintSettings}"/> parameter.
    /// </summary>
    public static class FitExtensions
    {
        /// <summary>
        /// Sets the fit-to-page. Some browsers support fit-to-page web content printing feature. When enabled, the
        /// page will fit to the printed sheet.
        /// </summary>
        public static TPrintSettings SetFit<TPrintSettings>(
            this IFit<TPrintSettings> obj,
            Fit fit)
            where TPrintSettings : class, IPrintSettings
        {
            // The value is stored as given. The returned object is the same instance, cast for
            // chaining.
            obj.Fit = fit;

            return obj as TPrintSettings;
        }
    }
}
