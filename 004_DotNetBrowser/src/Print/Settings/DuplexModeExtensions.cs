namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    /// Contains methods to modify print settings using <see cref="IDuplexMode{TPrintSettings}"/> parameter.
    /// </summary>
    public static class DuplexModeExtensions
    {
        /// <summary>
        /// Specifies the mode of duplex printing. Duplex printing allows printing to both sides of a page.
        /// </summary>
        public static TPrintSettings SetDuplexMode<TPrintSettings>(
            this IDuplexMode<TPrintSettings> obj,
            DuplexMode duplexMode)
            where TPrintSettings : class, IPrintSettings
        {
            // This only stores the mode. The 'as' cast yields null if the object is not a
            // TPrintSettings, which breaks chaining.
            obj.DuplexMode = duplexMode;

            return obj as TPrintSettings;
        }
    }
}
