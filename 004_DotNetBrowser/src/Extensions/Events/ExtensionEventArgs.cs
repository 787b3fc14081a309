using System;

namespace DotNetBrowser.Extensions.Events
{
    /// <summary>
    /// The <see cref="EventArgs"/>, which transfers
    /// the <see cref="DotNetBrowser.Extensions.IExtension"/> as event data.
    /// </summary>
    public class ExtensionEventArgs : EventArgs
    {
        /// <summary>
        /// This base class holds the extension for the installed and updated events, and its
        /// internal constructor stops outside code from raising these events.
        /// </summary>
        internal ExtensionEventArgs(IExtension extension)
        {
            Extension = extension;
        }

        /// <summary>
        /// Gets the extension instance.
        /// </summary>
        public IExtension Extension { get; }
    }
}
