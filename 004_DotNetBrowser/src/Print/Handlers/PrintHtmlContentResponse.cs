using DotNetBrowser.Validation;

namespace DotNetBrowser.Print.Handlers
{
    /// <summary>
    /// Response to the <see cref="IPrintHandler.OnPrintHtmlContent"/> event to either cancel the
    /// printing of HTML5 content or to print it using a printer chosen by calling
    /// <see cref="Printers{TPrintSettings}.FindBy(System.Predicate{Printer{TPrintSettings}})"/> method.
    /// </summary>
    public class PrintHtmlContentResponse
    {
        /// <summary>
        /// True only for the instance made by Cancel. The printer constructors leave it false.
        /// </summary>
        internal bool Canceled { get; set; }
        internal PdfPrinter<PdfPrinter.IHtmlSettings> PdfPrinter { get; }
        internal SystemPrinter<SystemPrinter.IHtmlSettings> Printer { get; }

        /// <summary>
        /// This is the cancel form: both printer properties stay null.
        /// </summary>
        private PrintHtmlContentResponse()
        {
            Canceled = true;
        }

        /// <summary>
        /// Exactly one of Printer and PdfPrinter is set per response. A null printer throws, so a
        /// non-cancelled response always holds one printer.
        /// </summary>
        private PrintHtmlContentResponse(SystemPrinter<SystemPrinter.IHtmlSettings> printer)
        {
            Validations.Object.NotNull(printer, nameof(printer));

            Printer = printer;
        }

        /// <summary>
        /// This mirrors the system printer constructor; Printer stays null here.
        /// </summary>
        private PrintHtmlContentResponse(PdfPrinter<PdfPrinter.IHtmlSettings> printer)
        {
            Validations.Object.NotNull(printer, nameof(printer));

            PdfPrinter = printer;
        }

        /// <summary>
        /// Cancels printing.
        /// </summary>
        public static PrintHtmlContentResponse Cancel()
        {
            return new PrintHtmlContentResponse();
        }

        /// <summary>
        /// Requests printing of the specified HTML5 <paramref name="printer"/>.
        /// </summary>
        public static PrintHtmlContentResponse Print(SystemPrinter<SystemPrinter.IHtmlSettings> printer)
        {
            return new PrintHtmlContentResponse(printer);
        }

        /// <summary>
        /// Requests printing of the specified HTML5 PDF <paramref name="printer"/>.
        /// See <see cref="PdfPrinter{TPrintSettings}"/>.
        /// </summary>
        public static PrintHtmlContentResponse Print(PdfPrinter<PdfPrinter.IHtmlSettings> printer)
        {
            return new PrintHtmlContentResponse(printer);
        }
    }
}
