/*
 * Wraps one RPC printer and creates its print job lazily, on the first read of PrintJob or
 * Capabilities, using the connection of the owning printers collection. Selecting the printer
 * leaves the job's lifetime to the job itself, which disposes itself once printing completes.
 */
using System;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Print.Events;
using DotNetBrowser.Print.Internal.Rpc;
using DotNetBrowser.Print.Settings;
using DotNetBrowser.Util;

namespace DotNetBrowser.Print
{
    /// <summary>
    /// Implementation of the <see cref="Printer.IPrinterImpl{TPrintSettings}"/> interface.
    /// </summary>
    internal class PrinterImpl<TPrintSettings> : ObservedDisposableBase,
                                                 Printer.IPrinterImpl<TPrintSettings>
        where TPrintSettings : class, IPrintSettings
    {
        private readonly Print.Internal.Rpc.Printer printerRpc;
        private readonly Lazy<PrintJobRpcService<TPrintSettings>> printJob;
        private bool selected;

        internal IPrintersImpl Printers { get; }

        /// <summary>
        /// Reading this creates the print job if needed, then triggers the job's first, cached
        /// capabilities request.
        /// </summary>
        public Capabilities Capabilities => printJob.Value.PrinterCapabilities.ToCapabilities();
        
        public IPrintJob<TPrintSettings> PrintJob => printJob.Value;

        public PrinterImpl(IPrintersImpl printers,
                           Print.Internal.Rpc.Printer printerRpc)
        {
            this.printerRpc = printerRpc;
            Printers = printers;
            printJob = new Lazy<PrintJobRpcService<TPrintSettings>>(CreatePrintJob);
        }

        public void SelectForPrinting()
        {
            selected = true;
        }

        public static implicit operator Print.Internal.Rpc.Printer(PrinterImpl<TPrintSettings> p)
        {
            // A null wrapper converts to null.
            return p?.printerRpc;
        }

        private PrintJobRpcService<TPrintSettings> CreatePrintJob()
        {
            return new PrintJobRpcService<TPrintSettings>(printerRpc, Printers.Connection);
        }

        protected override void PerformDisposing()
        {
            // A job selected for printing is not disposed here, so printing can finish and dispose
            // it. A job that was never created is not created just to be disposed.
            if (!selected && printJob.IsValueCreated)
            {
                printJob.Value.Dispose();
            }
            base.PerformDisposing();
        }
    }
}
