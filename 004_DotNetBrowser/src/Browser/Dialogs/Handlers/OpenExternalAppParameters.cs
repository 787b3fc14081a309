namespace DotNetBrowser.Browser.Dialogs.Handlers
{
    /// <summary>
    /// Defines the "Open external app" dialog parameters.
    /// </summary>
    public sealed class OpenExternalAppParameters : CommonDialogParameters
    {
        /// <summary>
        /// Gets cancellation text. 
        /// </summary>
        public string CancelActionText { get; }

        /// <summary>
        /// Gets proceed text.
        /// </summary>
        public string OpenActionText { get; }

        /// <summary>
        /// Gets URL of an external resource.
        /// </summary>
        public string Url { get; }

        /// <summary>
        /// Url is the external resource to be opened; the open and cancel texts are kept for custom
        /// button labels.
        /// </summary>
        internal OpenExternalAppParameters(
            IBrowser browser, string url, string title, string message, string openActionText, string cancelActionText)
            : base(browser, title, message)
        {
            Url = url;
            OpenActionText = openActionText;
            CancelActionText = cancelActionText;
        }
    }
}
