using System;

namespace DotNetBrowser.Browser
{
    /// <summary>
    /// Exception that is thrown when no bitmap returned by <see href="https://www.chromium.org/">Chromium</see>
    /// while a snapshot of the browser with the
    /// <see cref="BrowserExtensions.CreateBitmapSnapshotAsync(IBrowser, TimeSpan?)"/>
    /// is taken.
    /// </summary>
    public class BitmapTimeoutException : InvalidOperationException
    {
        /// <summary>
        /// The message tells the caller to navigate again, because an early interrupted navigation
        /// is the listed cause.
        /// </summary>
        private const string ErrorMessage = "No bitmap returned by Chromium. This may happen when the " +
                                            "navigation is interrupted at a very early stage. Perform another" +
                                            " navigation and try again.";

        /// <summary>
        /// Creates new instance of the <see cref="BitmapTimeoutException"/> class.
        /// </summary>
        public BitmapTimeoutException() : base(ErrorMessage)
        {
        }
    }
}
