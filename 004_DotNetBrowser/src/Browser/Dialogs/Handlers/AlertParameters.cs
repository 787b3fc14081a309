namespace DotNetBrowser.Browser.Dialogs.Handlers
{
    /// <summary>
    /// Defines the "Alert" dialog parameters.
    /// </summary>
    public sealed class AlertParameters : CommonDialogParameters
    {
        /// <summary>
        /// Gets URL that initiated the dialog. 
        /// </summary>
        public string Url { get; }

        /// <summary>
        /// Gets confirmation text. 
        /// </summary>
        public string OkActionText { get; }

        /// <summary>
        /// Internal so only the library builds these; the values are stored as given, with no null
        /// or format checks.
        /// </summary>
        internal AlertParameters(IBrowser browser, string url, string title, string message, string okActionText)
            : base(browser, title, message)
        {
            Url = url;
            OkActionText = okActionText;
        }
    }
}
