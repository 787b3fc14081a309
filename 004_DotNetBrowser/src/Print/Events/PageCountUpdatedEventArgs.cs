using System;
using DotNetBrowser.Print.Settings;

namespace DotNetBrowser.Print.Events
{
    /// <summary>
    /// Arguments to the <see cref="IPrinter{TPrintSettings}.PageCountUpdated"/> event.
    /// </summary>
    public sealed class PageCountUpdatedEventArgs<TPrintSettings> : EventArgs
        where TPrintSettings : class, IPrintSettings
    {
        /// <summary>
        /// Contains number of pages of printed web content.
        /// </summary>
        public int PageCount { get; }

        /// <summary>
        /// Contains the print job.
        /// </summary>
        public IPrintJob<TPrintSettings> PrintJob { get; }

        /// <summary>
        /// The values are stored as supplied, without checks.
        /// </summary>
        internal PageCountUpdatedEventArgs(IPrintJob<TPrintSettings> printJob, int pageCount)
        {
            PrintJob = printJob;
            PageCount = pageCount;
        }
    }
}
