/*
 * A printer subclass for PDF output; its settings step checks the output file path before handing
 * off to the base printer.
 */
using DotNetBrowser.Validation;

namespace DotNetBrowser.Print
{
    /// <summary>
    /// A printer implementation to print browser's content into PDF documents.
    /// </summary>
    public sealed class PdfPrinter<TPrintSettings> : Printer<TPrintSettings>
        where TPrintSettings : class, PdfPrinter.ISettings<TPrintSettings>
    {
        internal PdfPrinter(string deviceName, bool isDefault, Printer.IPrinterImpl<TPrintSettings> implementation)
            : base(deviceName, isDefault, implementation)
        {
        }

        internal override void ApplySettings()
        {
            var settings = PrintJob.Settings;

            var pdfFilePath = settings.PdfFilePath;
            // If the path is null, empty or whitespace, this fails before anything is applied.
            Validations.String.NotNullOrWhitespace(pdfFilePath, nameof(pdfFilePath));

            // The base method applies the print-job settings, then selects this printer.
            base.ApplySettings();
        }
    }
}
