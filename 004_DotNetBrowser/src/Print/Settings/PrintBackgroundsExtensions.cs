namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    /// Contains extension methods for print settings using <see cref="IPrintBackgrounds{TPrintSettings}"/> 
    /// parameter.
    /// </summary>
    public static class PrintBackgroundsExtensions
    {
        /// <summary>
        /// Disables web content's background colors from printing.
        /// </summary>
        public static TPrintSettings DisablePrintingBackgrounds<TPrintSettings>(
            this IPrintBackgrounds<TPrintSettings> obj)
            where TPrintSettings : class, IPrintSettings
        {
            // This sets the flag only and takes effect when the settings are applied. The return
            // value is the same object for chaining.
            obj.PrintingBackgroundsEnabled = false;

            return obj as TPrintSettings;
        }

        /// <summary>
        /// Enables web content's background colors for printing.
        /// </summary>
        public static TPrintSettings EnablePrintingBackgrounds<TPrintSettings>(
            this IPrintBackgrounds<TPrintSettings> obj)
            where TPrintSettings : class, IPrintSettings
        {
            // The return is the same object cast to TPrintSettings, or null if it does not
            // implement it.
            obj.PrintingBackgroundsEnabled = true;

            return obj as TPrintSettings;
        }
    }
}
