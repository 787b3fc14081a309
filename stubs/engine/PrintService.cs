// Stand-in for the engine process (see Program.cs): printing (rpc.PrintService and rpc.PrintJob). There is no
// system printer; the PDF printer writes the text of the page to a small PDF file, asking rpc.Dialogs where
// when it has no file path.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DotNetBrowser.Browser.Dialogs.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Io.Internal.Rpc;
using DotNetBrowser.Print.Internal.Rpc;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// Prints a frame as the engine does: the library's print handler chooses to print, show the preview or
    /// cancel; to print, the content handler chooses a printer (here only the PDF printer) and applies the
    /// settings of its print job; printing writes the file and reports the job completed.
    /// </summary>
    internal sealed class PrintService
    {
        private const string Service = "rpc.PrintService";
        private const string Jobs = "rpc.PrintJob";

        private readonly Pages pages;
        private readonly Dictionary<PrintJobId, PrintSettings> jobs = new Dictionary<PrintJobId, PrintSettings>();

        public PrintService(Dispatcher dispatcher, Pages pages)
        {
            this.pages = pages;
            dispatcher.Command<PrintFrameRequest>(Service, "PrintFrame", PrintFrame);
            dispatcher.Command<PrintJobId>(Jobs, "GetSettings", id => Settings(id).Clone());
            dispatcher.Command<ApplySettingsRequest>(Jobs, "ApplySettings", request =>
            {
                lock (jobs)
                {
                    jobs[request.PrintJobId] = request.Settings.Clone();
                }

                return new BoolValue { Value = true };
            });
        }

        private PrintFrameResponse PrintFrame(PrintFrameRequest request)
        {
            FrameState frame = pages.FindFrame(request.FrameId);
            BrowserId browser = request.BrowserId;
            Print.Internal.Rpc.Print answer = pages.Streams.Call(Service, "OnPrint", new Print.Internal.Rpc.Print
            {
                Target = browser,
                Request = new Print.Internal.Rpc.Print.Types.Request()
            });
            switch (answer?.Response.Action)
            {
                case PrintAction.ShowPreview:
                    pages.Streams.Push(Service, "WhenPrintPreviewOpened", browser, new PrintPreviewOpened { BrowserId = browser });
                    // The preview's only destination is the PDF printer (there is no system printer). The stand-in
                    // saves from it before it closes, so the library is asked where, as for a job with no file path.
                    SavePdf(browser, frame, null);
                    pages.Streams.Push(Service, "WhenPrintPreviewClosed", browser, new PrintPreviewClosed { BrowserId = browser });
                    break;
                case PrintAction.Print:
                    PrintToPdf(browser, frame);
                    break;
            }

            return new PrintFrameResponse { Result = PrintRequestResult.Success };
        }

        private void PrintToPdf(BrowserId browser, FrameState frame)
        {
            var pdfPrinter = new Printer
            {
                DisplayName = "Save as PDF",
                PrinterName = "Save as PDF",
                PrintJobId = new PrintJobId { Uuid = Guid.NewGuid().ToString() }
            };
            lock (jobs)
            {
                jobs.Add(pdfPrinter.PrintJobId, new PrintSettings());
            }

            PrintHtml answer = pages.Streams.Call(Service, "OnPrintHtml", new PrintHtml
            {
                Target = browser,
                Request = new PrintHtml.Types.Request { BrowserId = browser, PdfPrinter = pdfPrinter }
            });
            if (answer?.Response.ActionCase != PrintHtml.Types.Response.ActionOneofCase.Print ||
                !answer.Response.Print.PrintJobId.Equals(pdfPrinter.PrintJobId))
            {
                return;
            }

            bool success = SavePdf(browser, frame, Settings(pdfPrinter.PrintJobId).PdfFilePath?.Value);
            pages.Streams.Push(Jobs, "WhenPrintCompleted", pdfPrinter.PrintJobId, new PrintCompleted { Success = success });
        }

        /// <summary>
        /// Writes the frame as a PDF file. With no path the library is asked where to save it; false when it
        /// cancels or the file cannot be written.
        /// </summary>
        private bool SavePdf(BrowserId browser, FrameState frame, string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                SaveAsPdf answer = pages.Streams.Call("rpc.Dialogs", "OnSaveAsPdf", new SaveAsPdf
                {
                    Target = browser,
                    Request = new SaveAsPdf.Types.Request
                    {
                        SuggestedFileName = new FileName { Value = frame.Browser.Title + ".pdf" },
                        SuggestedDirectory = new FolderPath
                        {
                            Value = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile)
                        }
                    }
                });
                path = answer?.Response?.SaveFile?.Value;
                if (path == null)
                {
                    return false;
                }
            }

            string text;
            lock (frame.Browser)
            {
                text = frame.Document?.Body?.TextContent ?? string.Empty;
            }

            try
            {
                File.WriteAllBytes(path, Pdf(text));
                return true;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
            {
                return false;
            }
        }

        private PrintSettings Settings(PrintJobId id)
        {
            lock (jobs)
            {
                return jobs[id];
            }
        }

        /// <summary>
        /// A one-page PDF with the text in lines of Helvetica.
        /// </summary>
        private static byte[] Pdf(string text)
        {
            IEnumerable<string> lines = text.Split('\n').Select(line => line.Trim()).Where(line => line.Length > 0)
                .Select(line => "(" + line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") Tj T*");
            string content = "BT /F1 12 Tf 14 TL 72 770 Td " + string.Join(" ", lines) + " ET";
            string[] objects =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                "<< /Length " + Encoding.Latin1.GetByteCount(content) + " >>\nstream\n" + content + "\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>"
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (var i = 0; i < objects.Length; i++)
            {
                offsets.Add(Encoding.Latin1.GetByteCount(pdf.ToString()));
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }

            int xref = Encoding.Latin1.GetByteCount(pdf.ToString());
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            offsets.ForEach(offset => pdf.Append(offset.ToString("D10")).Append(" 00000 n \n"));
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n")
                .Append(xref).Append("\n%%EOF\n");
            return Encoding.Latin1.GetBytes(pdf.ToString());
        }
    }
}
