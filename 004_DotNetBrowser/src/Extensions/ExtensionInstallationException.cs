using System;

namespace DotNetBrowser.Extensions
{
    /// <summary>
    /// Happens when the extension cannot be installed.
    /// </summary>
    public class ExtensionInstallationException : InvalidOperationException
    {
        /// <summary>
        /// Creates a new <see cref="ExtensionInstallationException"/>.
        /// </summary>
        public ExtensionInstallationException(string message) : base(message)
        {
        }
    }
}
