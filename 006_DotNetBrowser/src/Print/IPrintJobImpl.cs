/*
 * Exposes one disposable print job: its id, current settings and printer capabilities, plus Apply,
 * which takes new settings and returns a bool.
 */
using System;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Print.Internal.Rpc;

#pragma warning disable 1591
namespace DotNetBrowser.Print
{
    internal interface IPrintJobImpl : IDisposable
    {
        PrintSettings CurrentSettings { get; }

        PrintJobId Id { get; }

        PrinterCapabilities PrinterCapabilities { get; }

        bool Apply(PrintSettings printSettings);
    }
}
