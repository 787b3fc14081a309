using System;

namespace DotNetBrowser.Extensions.Events
{
    /// <summary>
    /// Raised when an extension was uninstalled globally.
    /// </summary>
    public sealed class ExtensionUninstalledEventArgs : EventArgs
    {
        /// <summary>
        /// Only the ID is kept rather than the extension itself, and a null extension throws
        /// NullReferenceException at this point.
        /// </summary>
        internal ExtensionUninstalledEventArgs(IExtension extension)
        {
            ExtensionId = extension.Id;
        }

        /// <summary>
        /// Gets the ID of uninstalled extension.
        /// </summary>
        public string ExtensionId { get; }
    }
}
