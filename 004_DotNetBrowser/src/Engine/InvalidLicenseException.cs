using DotNetBrowser.Validation;

namespace DotNetBrowser.Engine
{
    /// <summary>
    /// A <see cref="EngineInitializationException"/> that is thrown when an
    /// invalid DotNetBrowser License is detected.
    /// </summary>
    public sealed class InvalidLicenseException : LicenseException
    {
        /// <summary>
        /// Every message starts with this prefix. For example, "expired" becomes "DotNetBrowser
        /// license check failed. Reason: expired".
        /// </summary>
        private const string ExceptionMessage = "DotNetBrowser license check failed. Reason: ";

        /// <summary>
        /// Creates a new instance of <see cref="InvalidLicenseException"/> with the specified <paramref name="message"/>.
        /// </summary>
        /// <param name="message">The description of the error.</param>
        /// <param name="helpLink">An optional help link that leads to more details about this exception.</param>
        public InvalidLicenseException(string message, string helpLink = null)
            : base(ExceptionMessage + message)
        {
            // A null or blank help link is skipped, so HelpLink keeps its base default instead of
            // being set to whitespace.
            if (!string.IsNullOrWhiteSpace(helpLink))
            {
                HelpLink = helpLink;
            }
        }
    }
}
