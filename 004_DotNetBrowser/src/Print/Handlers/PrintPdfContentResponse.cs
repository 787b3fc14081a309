using DotNetBrowser.Validation;

namespace DotNetBrowser.Print.Handlers
{
    /// <summary>
    /// Response to the <see cref="IPrintHandler.OnPrintPdfContent"/> event to either cancel the
    /// printing of PDF content or to print it using a printer chosen by calling
    /// <see cref="Printers{TPrintSettings}.FindBy(System.Predicate{Printer{TPrintSettings}})"/> method.
    /// </summary>
    public class PrintPdfContentResponse
    {
        /// <summary>
        /// True only for the instance made by Cancel.
        /// </summary>
        internal bool Canceled { get; set; }
        internal PdfPrinter<PdfPrinter.IPdfSettings> PdfPrinter { get; }
        internal SystemPrinter<SystemPrinter.IPdfSettings> Printer { get; }

        /// <summary>
        /// This is the cancel form: both printer properties stay null.
        /// </summary>
        private PrintPdfContentResponse()
        {
            Canceled = true;
        }

        /// <summary>
        /// Exactly one of Printer and PdfPrinter is set. A null printer throws, so a non-cancelled
        /// response always holds one printer.
        /// </summary>
        private PrintPdfContentResponse(SystemPrinter<SystemPrinter.IPdfSettings> printer)
        {
            Validations.Object.NotNull(printer, nameof(printer));

            Printer = printer;
        }

        /// <summary>
        /// This mirrors the system printer constructor; Printer stays null here.
        /// </summary>
        private PrintPdfContentResponse(PdfPrinter<PdfPrinter.IPdfSettings> printer)
        {
            Validations.Object.NotNull(printer, nameof(printer));

            PdfPrinter = printer;
        }

        /// <summary>
        /// Cancels printing.
        /// </summary>
        public static PrintPdfContentResponse Cancel()
        {
            return new PrintPdfContentResponse();
        }

        /// <summary>
        /// Requests printing of the specified PDF <paramref name="printer"/>.
        /// </summary>
        public static PrintPdfContentResponse Print(SystemPrinter<SystemPrinter.IPdfSettings> printer)
        {
            return new PrintPdfContentResponse(printer);
        }

        /// <summary>
        /// Requests printing of the specified PDF <paramref name="printer"/>.
        /// See <see cref="PdfPrinter{TPrintSettings}"/>.
        /// </summary>
        public static PrintPdfContentResponse Print(PdfPrinter<PdfPrinter.IPdfSettings> printer)
        {
            return new PrintPdfContentResponse(printer);
        }
    }
}
