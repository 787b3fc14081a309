namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    /// Contains methods to modify print settings using <see cref="IPrintSelectionOnly{TPrintSettings}"/> 
    /// parameter.
    /// </summary>
    public static class PrintSelectionOnlyExtensions
    {
        /// <summary>
        /// Disables printing of the selected content only.
        /// </summary>
        public static TPrintSettings DisablePrintingSelectionOnly<TPrintSettings>(
            this IPrintSelectionOnly<TPrintSettings> obj)
            where TPrintSettings : class, IPrintSettings
        {
            // This sets the flag only; it takes effect when the settings are applied.
            obj.PrintingSelectionOnlyEnabled = false;

            return obj as TPrintSettings;
        }

        /// <summary>
        /// Enables printing of the selected content only.
        /// </summary>
        public static TPrintSettings EnablePrintingSelectionOnly<TPrintSettings>(
            this IPrintSelectionOnly<TPrintSettings> obj)
            where TPrintSettings : class, IPrintSettings
        {
            // The return is the same object cast to TPrintSettings, or null if it does not
            // implement it.
            obj.PrintingSelectionOnlyEnabled = true;

            return obj as TPrintSettings;
        }
    }
}
