namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    /// Contains methods to modify print settings using <see cref="IPaperSize{TPrintSettings}"/> parameter.
    /// </summary>
    public static class PaperSizeExtensions
    {
        /// <summary>
        /// Specifies the paper size for printing. The paper size is defined in inches. The dimensions must be
        /// positive.
        /// </summary>
        public static TPrintSettings SetPaperSize<TPrintSettings>(
            this IPaperSize<TPrintSettings> obj,
            PaperSize paperSize)
            where TPrintSettings : class, IPrintSettings
        {
            // The positive-dimension rule stated above is not checked here; the size is stored as
            // given.
            obj.PaperSize = paperSize;

            return obj as TPrintSettings;
        }
    }
}
