using System;

namespace DotNetBrowser.Browser.Events
{
    /// <summary>
    /// Represents an event that a method is called in Chromium.
    /// </summary>
    public class BrowserEventArgs : EventArgs
    {
        /// <summary>
        /// Returns the reference to {@link Browser} in which the method was called.
        /// </summary>
        public IBrowser Browser { get; internal set; }

        /// <summary>
        /// Browser is stored as given, without a null check; subclasses set it through this
        /// constructor.
        /// </summary>
        internal BrowserEventArgs(IBrowser browser)
        {
            this.Browser = browser;
        }
    }
}
