using System.IO;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Browser.Dialogs.Handlers
{
    /// <summary>
    /// Defines the response of the "Save as PDF" dialog.
    /// </summary>
    public sealed class SaveAsPdfResponse
    {
        /// <summary>
        /// Indicates if operation has been canceled.
        /// </summary>
        public bool Canceled { get; }

        /// <summary>
        /// Gets a path of the selected file to which to save PDF. Returns <c>null</c> if dialog was canceled.
        /// </summary>
        public string SelectedFile { get; }

        /// <summary>
        /// Private so a response is either canceled with a null path or holds an absolute path.
        /// </summary>
        private SaveAsPdfResponse(bool canceled, string selectedFile)
        {
            Canceled = canceled;
            SelectedFile = selectedFile;
        }

        /// <summary>
        /// Indicates that operation should be cancelled.
        /// </summary>
        public static SaveAsPdfResponse Cancel()
        {
            return new SaveAsPdfResponse(true, null);
        }

        /// <summary>
        /// Returns <c>SaveAsPdfResponse</c> with the provided selected file.
        /// <param name="file">The path of the file to save PDF to.</param>
        /// </summary>
        public static SaveAsPdfResponse SaveToFile(string file)
        {
            // The file need not exist yet, since it is a save target; only null or blank paths are
            // rejected.
            Validations.String.NotNullOrWhitespace(file, nameof(file));
            // A relative path is resolved against the current working directory; for example
            // "a.pdf" becomes that directory plus "a.pdf".
            return new SaveAsPdfResponse(false, Path.GetFullPath(file));
        }
    }
}
