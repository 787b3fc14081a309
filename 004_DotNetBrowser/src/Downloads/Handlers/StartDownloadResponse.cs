using DotNetBrowser.Validation;

namespace DotNetBrowser.Downloads.Handlers
{
    /// <summary>
    /// Represents a response to the request to start a new Download.
    /// </summary>
    public sealed class StartDownloadResponse
    {
        /// <summary>
        /// Creates a response, which indicates that the download must be canceled.
        /// </summary>
        public static StartDownloadResponse Cancel()
        {
            // A cancelled response never has a path.
            return new StartDownloadResponse(true, null);
        }

        /// <summary>
        /// Creates a response, which sets the path where to save the download.
        /// </summary>
        /// <param name="filePath">The path where the download should be saved.</param>
        /// <exception cref="System.ArgumentException">
        /// Thrown when <paramref name="filePath"/> is null or whitespace.
        /// </exception>
        public static StartDownloadResponse DownloadTo(string filePath)
        {
            // The path is validated first, so a non-cancelled response always carries a non-blank
            // path.
            Validations.String.NotNullOrWhitespace(filePath, nameof(filePath));

            return new StartDownloadResponse(false, filePath);
        }

        internal string FilePath { get; }
        internal bool IsCanceled { get; }

        /// <summary>
        /// The constructor is private, so the two factories are the only way to pair a cancel flag
        /// with a path.
        /// </summary>
        private StartDownloadResponse(bool cancel, string filePath)
        {
            IsCanceled = cancel;
            FilePath = filePath;
        }
    }
}
