using System.IO;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Browser.Dialogs.Handlers
{
    /// <summary>
    /// Defines the response of the "Save file" dialog.
    /// </summary>
    public class SaveFileResponse
    {
        /// <summary>
        /// Indicates if operation has been cancelled.
        /// </summary>
        public bool Canceled { get; }

        /// <summary>
        /// Gets a path of the selected file to be saved. Returns <c>null</c> if dialog was canceled.
        /// </summary>
        public string SelectedFile { get; }

        /// <summary>
        /// Private so a response is either canceled with a null path or holds an absolute path.
        /// </summary>
        private SaveFileResponse(bool canceled, string selectedFile)
        {
            Canceled = canceled;
            SelectedFile = selectedFile;
        }

        /// <summary>
        /// Indicates that operation should be cancelled.
        /// </summary>
        public static SaveFileResponse Cancel()
        {
            return new SaveFileResponse(true, null);
        }

        /// <summary>
        /// Returns <c>SaveFileResponse</c> with the provided file.
        /// <param name="file">The file to save.</param>
        /// </summary>
        public static SaveFileResponse SaveToFile(string file)
        {
            // The file may not exist yet; only null or blank paths are rejected.
            Validations.String.NotNullOrWhitespace(file, nameof(file));
            // Made absolute against the current working directory, so the saved file does not
            // depend on later directory changes.
            return new SaveFileResponse(false, Path.GetFullPath(file));
        }
    }
}
