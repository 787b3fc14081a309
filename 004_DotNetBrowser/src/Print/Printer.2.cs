/*
 * Nests inside an internal static class the contract a printer implementation meets: its
 * capabilities, its print job, and a call that selects it for printing.
 */
using System;
using DotNetBrowser.Print.Settings;

namespace DotNetBrowser.Print
{
    internal static class Printer
    {
        internal interface IPrinterImpl<TPrintSettings> : IDisposable, IAutoDisposable
            where TPrintSettings : class, IPrintSettings
        {
            Capabilities Capabilities { get; }
            IPrintJob<TPrintSettings> PrintJob { get; }
            void SelectForPrinting();
        }
    }
}
