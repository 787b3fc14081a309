namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    /// Contains methods to modify print settings using <see cref="ICopies{TPrintSettings}"/> parameter.
    /// </summary>
    public static class CopiesExtensions
    {
        /// <summary>
        /// Sets the number of copies to print on the printer.
        /// </summary>
        public static TPrintSettings SetCopies<TPrintSettings>(
            this ICopies<TPrintSettings> obj,
            int copies)
            where TPrintSettings : class, IPrintSettings
        {
            // No range check is made here, so zero or negative counts are passed through to the
            // settings object.
            obj.Copies = copies;

            return obj as TPrintSettings;
        }
    }
}
