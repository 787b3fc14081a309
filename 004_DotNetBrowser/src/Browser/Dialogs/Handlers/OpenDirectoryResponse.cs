using DotNetBrowser.Validation;

namespace DotNetBrowser.Browser.Dialogs.Handlers
{
    /// <summary>
    ///     Defines the response of the "Open directory" dialog.
    /// </summary>
    public class OpenDirectoryResponse
    {
        /// <summary>
        ///     Indicates if operation has been canceled.
        /// </summary>
        public bool Canceled { get; }

        /// <summary>
        ///     Gets the selected directory to be opened. Returns <c>null</c> if dialog was canceled.
        /// </summary>
        public string SelectedDirectory { get; }

        /// <summary>
        /// Private so a response is either canceled with a null directory or names a directory that
        /// passed the existence check.
        /// </summary>
        private OpenDirectoryResponse(bool canceled, string selectedDirectory)
        {
            Canceled = canceled;
            SelectedDirectory = selectedDirectory;
        }

        /// <summary>
        ///     Indicates that operation should be cancelled.
        /// </summary>
        public static OpenDirectoryResponse Cancel()
        {
            return new OpenDirectoryResponse(true, null);
        }

        /// <summary>
        ///     Indicates that specified directory should be opened.
        /// </summary>
        /// <param name="directory">The directory to open.</param>
        public static OpenDirectoryResponse SelectDirectory(string directory)
        {
            // Throws before a response exists, so a handler cannot pick a directory that is
            // missing on disk; the path is kept as given.
            Validations.Path.DirectoryExists(directory, nameof(directory));
            return new OpenDirectoryResponse(false, directory);
        }
    }
}
