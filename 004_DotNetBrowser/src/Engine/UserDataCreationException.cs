namespace DotNetBrowser.Engine
{
    /// <summary>
    /// Thrown when Chromium failed to create the user data directory.
    /// </summary>
    public sealed class UserDataCreationException : EngineInitializationException
    {
        /// <summary>
        /// The path is put in the message and also kept as a property, so callers can read it
        /// without parsing the text.
        /// </summary>
        internal UserDataCreationException(string userDataDirectory) : base(
            "Failed to create the user data directory: " + userDataDirectory)
        {
            UserDataDirectory = userDataDirectory;
        }

        /// <summary>
        /// The path to the user data directory.
        /// </summary>
        public string UserDataDirectory { get; }
    }
}
