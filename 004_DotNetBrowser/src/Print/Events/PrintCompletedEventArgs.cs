using System;
using DotNetBrowser.Print.Settings;

namespace DotNetBrowser.Print.Events
{
    /// <summary>
    /// Arguments to the <see cref="IPrinter{TPrintSettings}.PrintCompleted"/> event.
    /// </summary>
    public sealed class PrintCompletedEventArgs<TPrintSettings> : EventArgs
        where TPrintSettings : class, IPrintSettings
    {
        /// <summary>
        /// Indicates whether printing completed successfully.
        /// <para>
        /// If <c>true</c> - the print job was processed successfully and completed.
        /// <br/>
        /// If <c>false</c> - the print failed or was cancelled.
        /// </para>
        /// </summary>
        public bool IsCompletedSuccessfully { get; }

        /// <summary>
        /// Contains all information related to the page printing.
        /// </summary>
        public IPrintJob<TPrintSettings> PrintJob { get; }

        /// <summary>
        /// False covers both failure and cancellation, so a handler cannot tell those two apart
        /// from this flag alone.
        /// </summary>
        internal PrintCompletedEventArgs(IPrintJob<TPrintSettings> printJob, bool isCompletedSuccessfully)
        {
            PrintJob = printJob;
            IsCompletedSuccessfully = isCompletedSuccessfully;
        }
    }
}
