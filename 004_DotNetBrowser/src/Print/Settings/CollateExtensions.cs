namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    /// Contains extension methods for print settings using <see cref="ICollate{TPrintSettings}"/> parameter.
    /// </summary>
    public static class CollateExtensions
    {
        /// <summary>
        /// Disables collating pages when more than a single copy of the web content is printed.
        /// </summary>
        public static TPrintSettings DisableCollatePrinting<TPrintSettings>(
            this ICollate<TPrintSettings> collate)
            where TPrintSettings : class, IPrintSettings
        {
            // The return is cast with 'as', so it is null when the object does not also implement
            // TPrintSettings. Chained calls depend on the settings class implementing both
            // interfaces.
            collate.CollatePrintingEnabled = false;

            return collate as TPrintSettings;
        }

        /// <summary>
        /// Enables collating pages when more than a single copy of the web content is printed.
        /// </summary>
        public static TPrintSettings EnableCollatePrinting<TPrintSettings>(
            this ICollate<TPrintSettings> obj)
            where TPrintSettings : class, IPrintSettings
        {
            // This sets the flag only. Nothing is sent to the printer until the settings are
            // applied.
            obj.CollatePrintingEnabled = true;

            return obj as TPrintSettings;
        }
    }
}
