namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    /// Contains extension methods for print settings using <see cref="IPrintHeaderFooter{TPrintSettings}"/> 
    /// parameter.
    /// </summary>
    public static class PrintHeaderFooterExtensions
    {
        /// <summary>
        /// Disables application of header and footer templates.
        /// </summary>
        public static TPrintSettings DisablePrintingHeaderFooter<TPrintSettings>(
            this IPrintHeaderFooter<TPrintSettings> obj)
            where TPrintSettings : class, IPrintSettings
        {
            // This flag governs whether the header and footer templates are used at all; the
            // stored templates are kept.
            obj.PrintingHeaderFooterEnabled = false;

            return obj as TPrintSettings;
        }

        /// <summary>
        /// Enables application of header and footer templates.
        /// </summary>
        public static TPrintSettings EnablePrintingHeaderFooter<TPrintSettings>(
            this IPrintHeaderFooter<TPrintSettings> obj)
            where TPrintSettings : class, IPrintSettings
        {
            // The return is the same object cast to TPrintSettings, or null if it does not
            // implement it.
            obj.PrintingHeaderFooterEnabled = true;

            return obj as TPrintSettings;
        }
    }
}
