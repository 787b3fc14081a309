/*
 * Each property reads or writes one field of a private copy of the job's current settings,
 * converting between public and RPC types. Nothing reaches the job until Apply is called. Unset
 * fields read as defaults: false, 0, null or an empty list.
 */
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Print.Internal.Rpc;

namespace DotNetBrowser.Print
{
    /// <summary>
    /// The settings of one print job, for every printer kind and content kind: the values are read
    /// from the job's current settings on first use, changed locally and sent to the job by
    /// <see cref="Apply"/>.
    /// </summary>
    internal class PrintSettingsImpl : SystemPrinter.IHtmlSettings, SystemPrinter.IPdfSettings,
                                       PdfPrinter.IHtmlSettings, PdfPrinter.IPdfSettings
    {
        private readonly IPrintJobImpl printJob;
        private PrintSettings settings;

        public PrintSettingsImpl(IPrintJobImpl printJob)
        {
            this.printJob = printJob;
        }

        /// <summary>
        /// The copy is made on first access and then kept, so changes build up locally, and later
        /// changes to the job's CurrentSettings are not seen.
        /// </summary>
        private PrintSettings Settings => settings ?? (settings = printJob.CurrentSettings.Clone());

        public bool CollatePrintingEnabled
        {
            // The wrapper message lets unset differ from false, but an unset Collate still reads
            // as false.
            get => Settings.Collate?.Value ?? false;
            set => Settings.Collate = new Collate {Value = value};
        }

        public ColorModel ColorModel
        {
            get => Settings.ColorModel.ToPublic();
            set => Settings.ColorModel = value.ToRpc();
        }

        public int Copies
        {
            // An unset copy count reads as 0.
            get => Settings.Copies?.Value ?? 0;
            set => Settings.Copies = new Copies {Value = value};
        }

        public DuplexMode DuplexMode
        {
            get => Settings.DuplexMode.ToPublic();
            set => Settings.DuplexMode = value.ToRpc();
        }

        public Fit Fit
        {
            get => Settings.Fit.ToPublic();
            set => Settings.Fit = value.ToRpc();
        }

        public string FooterTemplate
        {
            get => Settings.FooterTemplate?.Value;
            // Null is stored as an empty string, so after the setter is given null, the getter
            // returns an empty string rather than null.
            set => Settings.FooterTemplate = new FooterTemplate {Value = value ?? string.Empty};
        }

        public string HeaderTemplate
        {
            get => Settings.HeaderTemplate?.Value;
            set => Settings.HeaderTemplate = new HeaderTemplate {Value = value ?? string.Empty};
        }

        public Orientation Orientation
        {
            get => Settings.Orientation.ToPublic();
            set => Settings.Orientation = value.ToRpc();
        }

        public PageMargins PageMargins
        {
            get => Settings.PageMargins?.ToPageMargins();
            set => Settings.PageMargins = value.ToPageMarginsRpc();
        }

        public IReadOnlyCollection<PageRange> PageRanges
        {
            // Returns a new list on each read, so changing that list does not change the settings.
            get => Settings.PageRanges?.Value.Select(r => r.ToPageRange()).ToList() ?? new List<PageRange>();
            set
            {
                var pageRanges = new PageRanges();
                // The setter replaces all ranges at once; a null value makes Select throw
                // ArgumentNullException.
                pageRanges.Value.AddRange(value.Select(r => r.ToPageRangeRpc()));
                Settings.PageRanges = pageRanges;
            }
        }

        public PagesPerSheet PagesPerSheet
        {
            get => Settings.PagesPerSheet.ToPublic();
            set => Settings.PagesPerSheet = value.ToRpc();
        }

        public PaperSize PaperSize
        {
            get => Settings.PaperSize?.ToPaperSize();
            // The paper is mapped using the printer's reported paper list, read at the moment of
            // setting.
            set => Settings.PaperSize = value.ToPaperSizeRpc(printJob.PrinterCapabilities.Papers.ToList());
        }

        public string PdfFilePath
        {
            get => Settings.PdfFilePath?.Value;
            set => Settings.PdfFilePath = new PdfFilePath {Value = value ?? string.Empty};
        }

        public bool PrintingBackgroundsEnabled
        {
            get => Settings.PrintBackgrounds?.Value ?? false;
            set => Settings.PrintBackgrounds = new PrintBackgrounds {Value = value};
        }

        public bool PrintingHeaderFooterEnabled
        {
            get => Settings.PrintHeaderFooter?.Value ?? false;
            set => Settings.PrintHeaderFooter = new PrintHeaderFooter {Value = value};
        }

        public bool PrintingSelectionOnlyEnabled
        {
            get => Settings.SelectionOnly?.Value ?? false;
            set => Settings.SelectionOnly = new SelectionOnly {Value = value};
        }

        public Scaling Scaling
        {
            get => Settings.Scaling.ToScaling();
            set => Settings.Scaling = value.ToScalingRpc();
        }

        public void Apply()
        {
            // If no property was touched, Settings first clones the current settings, so the job
            // receives its own values back.
            printJob.Apply(Settings);
        }
    }
}
