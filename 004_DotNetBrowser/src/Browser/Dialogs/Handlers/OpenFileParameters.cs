using System.Collections.Generic;

namespace DotNetBrowser.Browser.Dialogs.Handlers
{
    /// <summary>
    /// Defines the "Open file" dialog parameters.
    /// </summary>
    public sealed class OpenFileParameters : FilteredFileChooserParameters
    {
        /// <summary>
        /// Gets the initial directory of the dialog.
        /// </summary>
        public string InitialDirectory { get; }

        /// <summary>
        /// Filter values go to the filtered base; only the starting directory is added here.
        /// </summary>
        internal OpenFileParameters(
            IBrowser browser, string initialDirectory, string filterDescription,
            IEnumerable<string> acceptableExtensions)
            : base(browser, filterDescription, acceptableExtensions)
        {
            InitialDirectory = initialDirectory;
        }
    }
}
