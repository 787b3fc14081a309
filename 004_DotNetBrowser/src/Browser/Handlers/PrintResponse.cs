namespace DotNetBrowser.Browser.Handlers
{
    /// <summary>
    /// Allows the handler to control the print operation.
    /// </summary>
    public sealed class PrintResponse
    {
        /// <summary>
        /// A false value stops printing altogether, and it does not mean printing without a
        /// preview.
        /// </summary>
        internal bool ShowPreview { get; }

        /// <summary>
        /// The only choices are Cancel, which passes false, and ShowPrintPreview, which passes
        /// true; there is no third option.
        /// </summary>
        private PrintResponse(bool showPreview)
        {
            ShowPreview = showPreview;
        }

        /// <summary>
        /// Returns a new instance of <see cref="PrintResponse"/> that cancels the print operation.
        /// </summary>
        public static PrintResponse Cancel()
        {
            return new PrintResponse(false);
        }

        /// <summary>
        /// Returns a new instance of <see cref="PrintResponse"/> which shows a native dialog that
        /// allows the user to change print settings.
        /// </summary>
        public static PrintResponse ShowPrintPreview()
        {
            return new PrintResponse(true);
        }
    }
}
