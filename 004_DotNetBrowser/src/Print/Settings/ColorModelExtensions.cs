namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    /// Contains methods to modify print settings using <see cref="IColorModel{TPrintSettings}"/> parameter.
    /// </summary>
    public static class ColorModelExtensions
    {
        /// <summary>
        /// Sets the color model for the printer.
        /// </summary>
        public static TPrintSettings SetColorModel<TPrintSettings>(
            this IColorModel<TPrintSettings> obj,
            ColorModel colorModel)
            where TPrintSettings : class, IPrintSettings
        {
            // The value is stored unchecked. The cast below returns the same object so calls can
            // be chained, or null if it is not a TPrintSettings.
            obj.ColorModel = colorModel;

            return obj as TPrintSettings;
        }
    }
}
