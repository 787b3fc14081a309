namespace DotNetBrowser.Engine
{
    /// <summary>
    /// Thrown when Chromium failed to create the user data directory
    /// because it's already in use.
    /// </summary>
    public sealed class UserDataInUseException : EngineInitializationException
    {
        /// <summary>
        /// The path is also stored so that callers can report or retry a different directory.
        /// </summary>
        internal UserDataInUseException(string userDataDirectory) : base(
            "The user data directory is already in use: " + userDataDirectory)
        {
            UserDataDirectory = userDataDirectory;
        }

        /// <summary>
        /// The path to the user data directory.
        /// </summary>
        public string UserDataDirectory { get; }
    }
}
