namespace DotNetBrowser.Browser.Dialogs.Handlers
{
    /// <summary>
    /// Defines the "Confirm" dialog parameters.
    /// </summary>
    public sealed class ConfirmParameters : CommonDialogParameters
    {
        /// <summary>
        /// Gets cancel action text.
        /// </summary>
        public string CancelActionText { get; }

        /// <summary>
        /// Gets confirmation text. 
        /// </summary>
        public string OkActionText { get; }

        /// <summary>
        /// Gets URL that initiated the dialog.
        /// </summary>
        public string Url { get; }

        /// <summary>
        /// The URL names the page that raised the dialog; the OK and cancel texts are kept so a
        /// custom handler can label its buttons the same way.
        /// </summary>
        internal ConfirmParameters(
            IBrowser browser, string url, string title, string message, string okActionText, string cancelActionText)
            : base(browser, title, message)
        {
            Url = url;
            OkActionText = okActionText;
            CancelActionText = cancelActionText;
        }
    }
}
