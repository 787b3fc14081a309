using DotNetBrowser.Browser;

namespace DotNetBrowser.Print.Handlers
{
    /// <summary>
    /// Parameters related to the printing of HTML5 content.
    /// </summary>
    public sealed class PrintHtmlContentParameters :
        PrintContentParameters<SystemPrinter.IHtmlSettings, PdfPrinter.IHtmlSettings>
    {
        /// <summary>
        /// This fixes both type arguments to HTML settings so handlers get printers typed for HTML
        /// content.
        /// </summary>
        internal PrintHtmlContentParameters(IBrowser browser,
            IPrinters<SystemPrinter.IHtmlSettings, PdfPrinter.IHtmlSettings> printers)
            : base(browser, printers)
        {
        }
    }
}
