namespace DotNetBrowser.Engine
{
    /// <summary>
    /// A <see cref="EngineInitializationException"/> that is thrown when
    /// a DotNetBrowser License exception occurs.
    /// </summary>
    public class LicenseException : EngineInitializationException
    {
        /// <summary>
        /// Creates a new instance of <see cref="LicenseException"/> with the specified <paramref name="message"/>.
        /// </summary>
        /// <param name="message">The description of the error.</param>
        public LicenseException(string message)
            : base(message)
        {
        }
    }
}
