using System.Collections.Generic;

namespace DotNetBrowser.Browser.Dialogs.Handlers
{
    /// <summary>
    /// Defines file chooser dialog parameters for the following dialogs: 
    /// - Open file.
    /// - Open multiple files.
    /// </summary>
    public abstract class FilteredFileChooserParameters : FileChooserParameters
    {
        /// <summary>
        /// Gets a list of acceptable extensions.
        /// </summary>
        public IEnumerable<string> AcceptableExtensions { get; }

        /// <summary>
        /// Gets a filter description.
        /// </summary>
        public string FilterDescription { get; }

        /// <summary>
        /// The extension list is kept as the same reference it was given, not copied, and nothing
        /// here stops it from being null or empty.
        /// </summary>
        internal FilteredFileChooserParameters(
            IBrowser browser, string filterDescription, IEnumerable<string> acceptableExtensions)
            : base(browser)
        {
            FilterDescription = filterDescription;
            AcceptableExtensions = acceptableExtensions;
        }
    }
}
