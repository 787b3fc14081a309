using DotNetBrowser.Validation;

namespace DotNetBrowser.Browser.Dialogs.Handlers
{
    /// <summary>
    /// Defines the response of the "Open file" dialog.
    /// </summary>
    public sealed class OpenFileResponse
    {
        /// <summary>
        /// Indicates if operation has been cancelled.
        /// </summary>
        public bool Canceled { get; }

        /// <summary>
        /// Gets a path of the selected file to be opened. Returns <c>null</c> if dialog was canceled.
        /// </summary>
        public string SelectedFile { get; }

        /// <summary>
        /// Private so a response is either canceled with a null file or holds a file that passed
        /// the existence check.
        /// </summary>
        private OpenFileResponse(bool canceled, string selectedFile)
        {
            Canceled = canceled;
            SelectedFile = selectedFile;
        }

        /// <summary>
        /// Indicates that operation should be cancelled.
        /// </summary>
        public static OpenFileResponse Cancel()
        {
            return new OpenFileResponse(true, null);
        }

        /// <summary>
        /// Returns <c>OpenFileResponse</c> with the provided selected file.
        /// <param name="file">The file to open.</param>
        /// </summary>
        public static OpenFileResponse SelectFile(string file)
        {
            // Throws if the file is missing, so no response is ever made for a path that is not
            // there; the path is kept as given, not made absolute.
            Validations.Path.FileExists(file, nameof(file));
            return new OpenFileResponse(false, file);
        }
    }
}
