namespace DotNetBrowser.Browser.Dialogs.Handlers
{
    /// <summary>
    /// Defines the "Save as PDF" dialog parameters.
    /// </summary>
    public sealed class SaveAsPdfParameters : FileChooserParameters
    {
        /// <summary>
        /// Gets the suggested directory for the save file dialog.
        /// </summary>
        public string SuggestedDirectory { get; }

        /// <summary>
        /// Gets the suggested file name for the save file dialog.
        /// </summary>
        public string SuggestedFileName { get; }

        /// <summary>
        /// Both values are suggestions only; nothing here checks that the directory exists.
        /// </summary>
        internal SaveAsPdfParameters(IBrowser browser, string suggestedFileName, string suggestedDirectory)
            : base(browser)
        {
            SuggestedFileName = suggestedFileName;
            SuggestedDirectory = suggestedDirectory;
        }
    }
}
