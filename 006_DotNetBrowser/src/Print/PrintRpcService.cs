/*
 * Serves the print callbacks of one browser. It registers itself as the callbacks' implementation,
 * so each print request, HTML print and PDF print arriving over the connection reaches the
 * matching method here. A print request is answered with the action chosen by the browser's
 * RequestPrintHandler. HTML and PDF prints hand the offered printers to the content handler and
 * answer with the chosen printer or with Cancel. Preview open and close notifications are raised
 * again as .NET events with the browser as the sender.
 */
using System;
using System.Linq;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Events;
using DotNetBrowser.Browser.Handlers;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Internals.Ipc.Streams;
using DotNetBrowser.Print.Handlers;
using DotNetBrowser.Print.Internal.Rpc;
using Google.Protobuf.WellKnownTypes;

using RpcPrinter = DotNetBrowser.Print.Internal.Rpc.Printer;

namespace DotNetBrowser.Print
{
    /// <summary>
    /// The print flow of one browser: a print request goes to the browser's print handler, the
    /// printing of HTML or PDF content to the handler of that content with the printers Chromium
    /// offers; the chosen printer's settings are applied before Chromium is told to print.
    /// </summary>
    internal class PrintRpcService : RpcServiceBase<IPrintServiceCommands, IPrintServiceCallbacks>,
                                     IPrintServiceCallbacks
    {
        private readonly IBrowserImpl browser;

        /// <summary>
        /// Builds the default commands bound to browser.Id and a new, empty callbacks forwarder.
        /// </summary>
        public PrintRpcService(IBrowserImpl browser, IConnection connection)
            : this(browser, connection, new PrintServiceCommands(connection, browser.Id), new PrintServiceCallbacks())
        {
        }

        public PrintRpcService(IBrowserImpl browser, IConnection connection, IPrintServiceCommands commands,
                               IRpcCallbacksStub<IPrintServiceCommands, IPrintServiceCallbacks> callbacks)
            : base(connection, commands, callbacks)
        {
            this.browser = browser;
            // Without this, the forwarder's Implementation stays null, and every callback then
            // answers with null or does nothing.
            Callbacks.Implementation = this;
            // The three print callbacks are enabled for the whole lifetime of the service; the
            // preview events instead follow the handlers attached to them.
            Commands.OnPrint.SubscriptionEnabled = true;
            Commands.OnPrintHtml.SubscriptionEnabled = true;
            Commands.OnPrintPdf.SubscriptionEnabled = true;
        }

        public event EventHandler<PrintPreviewOpenedEventArgs> PrintPreviewOpened
        {
            add
            {
                printPreviewOpened += value;
                // Each added handler increments the stub's count, so adding two handlers counts as
                // two subscriptions.
                Commands.WhenPrintPreviewOpened.SubscriptionCount++;
            }
            remove
            {
                // Removal is left to the event stub, which is given the backing delegate by
                // reference.
                Commands.WhenPrintPreviewOpened.Unsubscribe(ref printPreviewOpened, value);
            }
        }

        private event EventHandler<PrintPreviewOpenedEventArgs> printPreviewOpened;

        public event EventHandler<PrintPreviewClosedEventArgs> PrintPreviewClosed
        {
            add
            {
                printPreviewClosed += value;
                Commands.WhenPrintPreviewClosed.SubscriptionCount++;
            }
            remove
            {
                Commands.WhenPrintPreviewClosed.Unsubscribe(ref printPreviewClosed, value);
            }
        }

        private event EventHandler<PrintPreviewClosedEventArgs> printPreviewClosed;

        public void WhenPrintPreviewOpened(PrintPreviewOpened request)
        {
            // The handlers run through EventTaskFactory, and the returned task is not awaited, so
            // this callback returns without waiting for subscribers.
            EventTaskFactory.StartNew(() => printPreviewOpened?.Invoke(browser, new PrintPreviewOpenedEventArgs(browser)));
        }

        public void WhenPrintPreviewClosed(PrintPreviewClosed request)
        {
            EventTaskFactory.StartNew(() => printPreviewClosed?.Invoke(browser, new PrintPreviewClosedEventArgs(browser)));
        }

        public Internal.Rpc.Print.Types.Response OnPrint(Internal.Rpc.Print.Types.Request request)
        {
            // A missing handler or a null response leaves response null, so the switch below falls
            // to its default case.
            RequestPrintResponse response = browser.RequestPrintHandler?.Handle(new RequestPrintParameters(browser));
            PrintAction action;
            switch (response?.PrintAction)
            {
                case RequestPrintResponse.Action.Print:
                    action = PrintAction.Print;
                    break;
                case RequestPrintResponse.Action.ShowPreview:
                    action = PrintAction.ShowPreview;
                    break;
                // Example: with no RequestPrintHandler set, or with any action other than Print or
                // ShowPreview, the answer is Cancel.
                default:
                    action = PrintAction.Cancel;
                    break;
            }

            return new Internal.Rpc.Print.Types.Response {Action = action};
        }

        public PrintHtml.Types.Response OnPrintHtml(PrintHtml.Types.Request request)
        {
            // The offered printers live only for this call; the using block disposes them once the
            // response has been built.
            using (var printers = new Printers<SystemPrinter.IHtmlSettings, PdfPrinter.IHtmlSettings>(
                       request.Printers.ToList(), request.PdfPrinter, Connection))
            {
                PrintHtmlContentResponse response =
                    browser.PrintHtmlContentHandler?.Handle(new PrintHtmlContentParameters(browser, printers));
                // Select runs inside the using block, so the chosen printer's settings are applied
                // and converted before the offered printers are disposed.
                RpcPrinter printer = response == null || response.Canceled
                                         ? null
                                         : Select(response.PdfPrinter, response.Printer);
                // A null printer becomes an explicit Cancel with an Empty payload, never a
                // response with neither field set.
                return printer == null
                           ? new PrintHtml.Types.Response {Cancel = new Empty()}
                           : new PrintHtml.Types.Response {Print = printer};
            }
        }

        /// <summary>
        /// Mirrors OnPrintHtml, using the PDF settings types and the PrintPdfContentHandler.
        /// </summary>
        public PrintPdf.Types.Response OnPrintPdf(PrintPdf.Types.Request request)
        {
            using (var printers = new Printers<SystemPrinter.IPdfSettings, PdfPrinter.IPdfSettings>(
                       request.Printers.ToList(), request.PdfPrinter, Connection))
            {
                PrintPdfContentResponse response =
                    browser.PrintPdfContentHandler?.Handle(new PrintPdfContentParameters(browser, printers));
                RpcPrinter printer = response == null || response.Canceled
                                         ? null
                                         : Select(response.PdfPrinter, response.Printer);
                return printer == null
                           ? new PrintPdf.Types.Response {Cancel = new Empty()}
                           : new PrintPdf.Types.Response {Print = printer};
            }
        }

        /// <summary>
        /// Applies the settings of the chosen printer and selects it, so its print job outlives
        /// the printers offered to the handler.
        /// </summary>
        private static RpcPrinter Select<TSettings, TPdfSettings>(PdfPrinter<TPdfSettings> pdfPrinter,
                                                                  SystemPrinter<TSettings> printer)
            where TSettings : class, SystemPrinter.ISettings<TSettings>
            where TPdfSettings : class, PdfPrinter.ISettings<TPdfSettings>
        {
            // When the handler sets both printers, the PDF printer is used and the system printer
            // is ignored.
            if (pdfPrinter != null)
            {
                pdfPrinter.ApplySettings();
                return pdfPrinter.ToPrinterRpc();
            }

            printer.ApplySettings();
            return printer.ToPrinterRpc();
        }
    }
}
