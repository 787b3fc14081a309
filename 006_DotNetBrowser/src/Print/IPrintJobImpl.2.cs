/*
 * Exposes a print job by its id, current settings and printer capabilities, lets settings be
 * applied, and is disposable.
 */
using System;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Print.Internal.Rpc;

namespace DotNetBrowser.Print
{
    internal interface IPrintJobImpl : IDisposable
    {
        PrintJobId Id { get; }

        PrintSettings CurrentSettings { get; }

        PrinterCapabilities PrinterCapabilities { get; }

        bool Apply(PrintSettings printSettings);
    }
}
