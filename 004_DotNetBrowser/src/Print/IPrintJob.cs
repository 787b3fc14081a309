using System;
using DotNetBrowser.Print.Events;
using DotNetBrowser.Print.Settings;

namespace DotNetBrowser.Print
{
    /// <summary>
    ///     A print job to print a web page.
    /// </summary>
    public interface IPrintJob<TPrintSettings> : IAutoDisposable where TPrintSettings : class, IPrintSettings
    {
        /// <summary>
        ///     Settings that will be used for printing.
        /// </summary>
        TPrintSettings Settings { get; }

        /// <summary>
        ///     Occurs when a print job has been completed.
        /// </summary>
        event EventHandler<PrintCompletedEventArgs<TPrintSettings>> PrintCompleted;

        /// <summary>
        ///     Occurs when a page count value updated for this print job.
        /// </summary>
        event EventHandler<PageCountUpdatedEventArgs<TPrintSettings>> PageCountUpdated;
    }
}
