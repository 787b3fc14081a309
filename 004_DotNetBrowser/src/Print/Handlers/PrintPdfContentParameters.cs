using DotNetBrowser.Browser;

namespace DotNetBrowser.Print.Handlers
{
    /// <summary>
    /// Parameters related to the printing of PDF content.
    /// </summary>
    public sealed class PrintPdfContentParameters :
        PrintContentParameters<SystemPrinter.IPdfSettings, PdfPrinter.IPdfSettings>
    {
        /// <summary>
        /// This fixes both type arguments to PDF content settings.
        /// </summary>
        internal PrintPdfContentParameters(IBrowser browser,
            IPrinters<SystemPrinter.IPdfSettings, PdfPrinter.IPdfSettings> printers)
            : base(browser, printers)
        {
        }
    }
}
