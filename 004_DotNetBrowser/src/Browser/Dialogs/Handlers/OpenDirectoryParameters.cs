namespace DotNetBrowser.Browser.Dialogs.Handlers
{
    /// <summary>
    /// Defines the "Open directory" dialog parameters.
    /// </summary>
    public sealed class OpenDirectoryParameters : FileChooserParameters
    {
        /// <summary>
        ///     Gets the directory where to initiate the dialog.
        /// </summary>
        public string InitialDirectory { get; }

        /// <summary>
        /// The value passed as suggestedDirectory is exposed as InitialDirectory.
        /// </summary>
        internal OpenDirectoryParameters(IBrowser browser, string suggestedDirectory)
            : base(browser)
        {
            this.InitialDirectory = suggestedDirectory;
        }
    }
}
