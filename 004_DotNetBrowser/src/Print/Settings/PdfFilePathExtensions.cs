namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    /// Contains methods to modify print settings using <see cref="IPdfFilePath{TPrintSettings}"/> parameter.
    /// </summary>
    public static class PdfFilePathExtensions
    {
        /// <summary>
        /// Sets the output PDF file location.
        /// </summary>
        public static TPrintSettings SetPdfFilePath<TPrintSettings>(
            this IPdfFilePath<TPrintSettings> obj,
            string pdfFilePath)
            where TPrintSettings : class, IPrintSettings
        {
            // Not validated here. PdfPrinter.ApplySettings rejects a null or whitespace path when
            // the settings are applied.
            obj.PdfFilePath = pdfFilePath;

            return obj as TPrintSettings;
        }
    }
}
