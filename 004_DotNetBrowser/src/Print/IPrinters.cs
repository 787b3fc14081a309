using System.Collections.Generic;

namespace DotNetBrowser.Print
{
    /// <summary>
    /// A read-only list of system printers; the PDF printer is reached only through Pdf, with its
    /// own settings type.
    /// </summary>
    public interface IPrinters<TPrintSettings, TPdfPrintSettings> : IReadOnlyList<SystemPrinter<TPrintSettings>>
        where TPrintSettings : class, SystemPrinter.ISettings<TPrintSettings>
        where TPdfPrintSettings : class, PdfPrinter.ISettings<TPdfPrintSettings>
    {
        /// <summary>
        ///     Returns the default printer available in the system.
        /// </summary>
        SystemPrinter<TPrintSettings> Default { get; }

        /// <summary>
        ///     Returns PDF printer.
        /// </summary>
        PdfPrinter<TPdfPrintSettings> Pdf { get; }
    }
}
