using DotNetBrowser.Browser;

namespace DotNetBrowser.Print.Handlers
{
    /// <summary>
    /// Parameters related to the printing of HTML5 and PDF content.
    /// </summary>
    public class PrintContentParameters<TPrintSettings, TPdfPrintSettings>
        where TPrintSettings : class, SystemPrinter.ISettings<TPrintSettings>
        where TPdfPrintSettings : class, PdfPrinter.ISettings<TPdfPrintSettings>
    {
        /// <summary>
        /// The browser that requested the printing.
        /// </summary>
        public IBrowser Browser { get; }

        /// <summary>
        /// Access to printers to print the content. A system printer prints content on physical paper. A PDF
        /// printer produces a PDF document similar to the Print to PDF button.
        /// </summary>
        public IPrinters<TPrintSettings, TPdfPrintSettings> Printers { get; }

        /// <summary>
        /// Only the library creates these parameters; neither argument is null-checked.
        /// </summary>
        internal PrintContentParameters(IBrowser browser,
            IPrinters<TPrintSettings, TPdfPrintSettings> printers)
        {
            Browser = browser;
            Printers = printers;
        }
    }
}
