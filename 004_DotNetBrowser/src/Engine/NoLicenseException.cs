namespace DotNetBrowser.Engine
{
    /// <summary>
    /// Thrown when a valid DotNetBrowser License is not found in the
    /// configuration file.
    /// </summary>
    public class NoLicenseException : LicenseException
    {
        /// <summary>
        /// The message used when the constructor is given no details.
        /// </summary>
        private const string ExceptionMessage = "Unable to find a valid DotNetBrowser License. Please make sure"
                                                + " you have set up your license correctly. To do so, follow the"
                                                + " instructions here: https://links.vendor.example/dotnetbrowser-installing-license";

        /// <summary>
        /// Creates a new instance of <see cref="NoLicenseException"/>.
        /// </summary>
        public NoLicenseException() : base(ExceptionMessage)
        {
        }

        /// <summary>
        /// Creates a new instance of <see cref="NoLicenseException"/> with the specified <paramref name="message"/>.
        /// </summary>
        /// <param name="message">The description of the error.</param>
        public NoLicenseException(string message) : base(message)
        {
        }
    }
}
