namespace DotNetBrowser.Engine
{
    /// <summary>
    /// Thrown when Chromium binaries are missing,
    /// and it's impossible to load the engine.
    /// </summary>
    public class ChromiumBinariesMissingException : EngineInitializationException
    {
        /// <summary>
        /// The caller's detail is appended after a fixed prefix. For example, "x" becomes "Unable
        /// to find or restore compatible Chromium binaries. x".
        /// </summary>
        private const string MessageFormat = "Unable to find or restore compatible Chromium binaries. {0}";

        /// <summary>
        /// Creates a new instance of <see cref="ChromiumBinariesMissingException"/> with the specified error message.
        /// </summary>
        /// <param name="message">The description of the error.</param>
        public ChromiumBinariesMissingException(string message)
            : base(string.Format(MessageFormat, message))
        {
        }
    }
}
