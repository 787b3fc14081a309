/*
 * Builds the printer collection from RPC printer descriptions. Each system printer and the PDF
 * printer receive this instance as their IPrintersImpl, and their print jobs later reach
 * Connection through it. Disposal disposes the PDF printer's implementation first and then each
 * system printer's.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Print.Internal.Rpc;
using DotNetBrowser.Print.Settings;
using DotNetBrowser.Util;

using RpcPrinter = DotNetBrowser.Print.Internal.Rpc.Printer;

namespace DotNetBrowser.Print
{
    /// <summary>
    /// Implementation of the DotNetBrowser.Print.IPrinters interface.
    /// </summary>
    internal class Printers<TPrintSettings, TPdfPrintSettings>
        : ObservedDisposableBase,
          IPrinters<TPrintSettings, TPdfPrintSettings>,
          IPrintersImpl
        where TPrintSettings : class, SystemPrinter.ISettings<TPrintSettings>
        where TPdfPrintSettings : class, PdfPrinter.ISettings<TPdfPrintSettings>
    {
        private readonly List<SystemPrinter<TPrintSettings>> systemPrinters;

        public IConnection Connection { get; }
        
        public int Count => systemPrinters.Count;
        
        public SystemPrinter<TPrintSettings> Default { get; }
        
        /// <summary>
        /// This uses the list indexer, so an index outside 0 to Count-1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public SystemPrinter<TPrintSettings> this[int index] => systemPrinters[index];
        
        public PdfPrinter<TPdfPrintSettings> Pdf { get; }

        public Printers(List<RpcPrinter> printers, RpcPrinter pdfPrinter, IConnection connection)
        {
            // Connection is assigned before the printers are built, because they receive this
            // partly constructed instance.
            Connection = connection;
            systemPrinters = printers.Select(p => p.ToPrinter<TPrintSettings>(this)).ToList();
            Pdf = pdfPrinter.ToPdfPrinter<TPdfPrintSettings>(this);
            // The first printer flagged IsDefault wins. With none flagged, Default is null.
            Default = systemPrinters.FirstOrDefault(p => p.IsDefault);
        }

        public IEnumerator<SystemPrinter<TPrintSettings>> GetEnumerator()
        {
            return systemPrinters.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        protected override void PerformDisposing()
        {
            Pdf.Implementation.Dispose();
            foreach (SystemPrinter<TPrintSettings> p in systemPrinters)
            {
                p.Implementation.Dispose();
            }
            base.PerformDisposing();
        }
    }
}
