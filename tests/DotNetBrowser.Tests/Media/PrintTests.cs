/*
 * Tests printing. PrintToPdf sets the print handlers so that printing a frame goes straight to the
 * PDF printer. It writes a landscape PDF to a temporary file, waits for PrintCompleted, and
 * returns the file as text. The preview test instead asks the print request to show a preview and
 * saves it through the save as PDF handler. Checks look for PDF literal strings, which are written
 * in parentheses, such as "(Printed text)".
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using DotNetBrowser.Browser.Dialogs.Handlers;
using DotNetBrowser.Browser.Events;
using DotNetBrowser.Browser.Handlers;
using DotNetBrowser.Frames;
using DotNetBrowser.Handlers;
using DotNetBrowser.Print;
using DotNetBrowser.Print.Events;
using DotNetBrowser.Print.Handlers;
using DotNetBrowser.Print.Settings;
using DotNetBrowser.Tests.Browser;
using Xunit;

namespace DotNetBrowser.Tests.Media
{
    /// <summary>
    /// Printing a page through the print handlers: to PDF with the PDF printer's settings, and the preview,
    /// saved as PDF where the save as PDF handler says.
    /// </summary>
    public class PrintTests : BrowserFixture
    {
        [Fact]
        public async Task PrintsThePageToPdf()
        {
            await Browser.Navigation.LoadUrl(Html("<p>Printed text</p>"));

            // Prints the main frame through the PDF printer, so the file holds the page's text.
            string pdfText = await PrintToPdf(Browser.MainFrame);

            Assert.StartsWith("%PDF-", pdfText);
            Assert.Contains("(Printed text)", pdfText);
        }

        [Fact]
        public async Task PrintsAnIframeToPdf()
        {
            await Browser.Navigation.LoadUrl(Html("<p>Page</p><iframe srcdoc='&lt;p&gt;Inner&lt;/p&gt;'></iframe>"));

            // Printing the child frame prints only the iframe's content, not the outer page.
            string pdfText = await PrintToPdf(Browser.MainFrame.Children.Single());

            Assert.Contains("(Inner)", pdfText);
            Assert.DoesNotContain("(Page)", pdfText);
        }

        [Fact]
        public async Task ShowsThePrintPreviewAndSavesItAsPdf()
        {
            await Browser.Navigation.LoadUrl(Html("<title>Report</title><p>Preview</p>"));
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            string suggested = null;
            Browser.Dialogs.SaveAsPdfHandler = new Handler<SaveAsPdfParameters, SaveAsPdfResponse>(parameters =>
            {
                suggested = parameters.SuggestedFileName;
                return SaveAsPdfResponse.SaveToFile(path);
            });
            var opened = new TaskCompletionSource<PrintPreviewOpenedEventArgs>();
            var closed = new TaskCompletionSource<PrintPreviewClosedEventArgs>();
            Browser.PrintPreviewOpened += (s, e) => opened.TrySetResult(e);
            Browser.PrintPreviewClosed += (s, e) => closed.TrySetResult(e);
            // Showing the preview instead of printing leads to the save as PDF handler, which
            // chooses the file.
            Browser.RequestPrintHandler =
                new Handler<RequestPrintParameters, RequestPrintResponse>(p => RequestPrintResponse.ShowPrintPreview());

            Browser.MainFrame.Print();

            Assert.Same(Browser, (await opened.Task.WaitAsync(Timeout)).Browser);
            await closed.Task.WaitAsync(Timeout);
            // The suggested file name is built from the page title, so Report gives Report.pdf.
            Assert.Equal("Report.pdf", suggested);
            Assert.Contains("(Preview)", Encoding.Latin1.GetString(File.ReadAllBytes(path)));
        }

        /// <summary>
        /// Prints a frame with the PDF printer and gives the text of the file written.
        /// </summary>
        private async Task<string> PrintToPdf(IFrame frame)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            var completed = new TaskCompletionSource<PrintCompletedEventArgs<PdfPrinter.IHtmlSettings>>();
            // Each call replaces both handlers, so whichever print runs last decides how printing
            // is handled.
            Browser.RequestPrintHandler =
                new Handler<RequestPrintParameters, RequestPrintResponse>(p => RequestPrintResponse.Print());
            Browser.PrintHtmlContentHandler =
                new Handler<PrintHtmlContentParameters, PrintHtmlContentResponse>(parameters =>
                {
                    PdfPrinter<PdfPrinter.IHtmlSettings> pdf = parameters.Printers.Pdf;
                    // The settings are chained: the output path is set, then landscape
                    // orientation.
                    pdf.PrintJob.Settings.SetPdfFilePath(path).SetOrientation(Orientation.Landscape);
                    // PrintCompleted is subscribed before the response is returned, so the
                    // completion cannot be missed.
                    pdf.PrintJob.PrintCompleted += (s, e) => completed.TrySetResult(e);
                    return PrintHtmlContentResponse.Print(pdf);
                });

            // The given frame is printed, which may be the main frame or a child.
            frame.Print();

            PrintCompletedEventArgs<PdfPrinter.IHtmlSettings> result = await completed.Task.WaitAsync(Timeout);
            Assert.True(result.IsCompletedSuccessfully);
            // Latin-1 maps every byte to one character, so the binary PDF can be searched as a
            // string.
            return Encoding.Latin1.GetString(File.ReadAllBytes(path));
        }
    }
}
