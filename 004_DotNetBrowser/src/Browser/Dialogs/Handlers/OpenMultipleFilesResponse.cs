using System.Collections.Generic;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Browser.Dialogs.Handlers
{
    /// <summary>
    /// Defines the response the "Open multiple files" dialog.
    /// </summary>
    public sealed class OpenMultipleFilesResponse
    {
        /// <summary>
        /// Indicates if operation has been cancelled.
        /// </summary>
        public bool Canceled { get; }

        /// <summary>
        /// Gets paths of the selected files to be opened. Returns <c>null</c> if dialog was canceled.
        /// </summary>
        public IEnumerable<string> SelectedFiles { get; }

        /// <summary>
        /// The array passed to SelectFiles is kept by reference, so changing it later changes
        /// SelectedFiles.
        /// </summary>
        private OpenMultipleFilesResponse(bool canceled, IEnumerable<string> selectedFiles)
        {
            Canceled = canceled;
            SelectedFiles = selectedFiles;
        }

        /// <summary>
        /// Indicates that operation should be cancelled.
        /// </summary>
        public static OpenMultipleFilesResponse Cancel()
        {
            return new OpenMultipleFilesResponse(true, null);
        }

        /// <summary>
        /// Returns <c>OpenMultipleFilesResponse</c> with the provided selected files.
        /// <param name="files">The files to open.</param>
        /// </summary>
        public static OpenMultipleFilesResponse SelectFiles(params string[] files)
        {
            // Rejects a null or empty array and blank entries first, so the existence check only
            // sees real paths; a call with no arguments throws here.
            Validations.Collection.NotNullEmptyOrWhitespace(files, nameof(files));
            // Every file must exist; one missing path makes the whole selection fail.
            Validations.Path.FilesExist(files, nameof(files));
            return new OpenMultipleFilesResponse(false, files);
        }
    }
}
