using System.Collections.Generic;

namespace DotNetBrowser.Browser.Dialogs.Handlers
{
    /// <summary>
    /// Defines the "Save file" dialog parameters.
    /// </summary>
    public class SaveFileParameters : FileChooserParameters
    {
        /// <summary>
        /// Gets a list of acceptable extensions.
        /// </summary>
        public List<string> AcceptableExtensions { get; }

        /// <summary>
        /// Gets a filter description.
        /// </summary>
        public string FilterDescription { get; }

        /// <summary>
        /// Gets an indication if "All" option is displayed.
        /// </summary>
        public bool IsAllFilesEnabled { get; }

        /// <summary>
        /// Gets the suggested directory for the save file dialog.
        /// </summary>
        public string SuggestedDirectory { get; }

        /// <summary>
        /// Gets the suggested file name for the save file dialog.
        /// </summary>
        public string SuggestedFileName { get; }

        /// <summary>
        /// Filter values are stored directly on this type rather than through the filtered base,
        /// and IsAllFilesEnabled says whether an all files choice is offered.
        /// </summary>
        internal SaveFileParameters(
            IBrowser browser, string suggestedFileName, string suggestedDirectory, string filterDescription,
            List<string> acceptableExtensions, bool isAllFilesEnabled)
            : base(browser)
        {
            SuggestedFileName = suggestedFileName;
            SuggestedDirectory = suggestedDirectory;
            FilterDescription = filterDescription;
            // The list is kept by reference, so changes to the caller's list show up here.
            AcceptableExtensions = acceptableExtensions;
            IsAllFilesEnabled = isAllFilesEnabled;
        }
    }
}
