namespace DotNetBrowser.Browser.Dialogs.Handlers
{
    /// <summary>
    /// Defines the "Prompt" dialog parameters.
    /// </summary>
    public sealed class PromptParameters : CommonDialogParameters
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
        /// Gets the prompt text.
        /// </summary>
        public string PromptText { get; }

        /// <summary>
        /// Gets URL that initiated the dialog.
        /// </summary>
        public string Url { get; }

        /// <summary>
        /// PromptText is passed before the button texts here, an order different from the other
        /// parameter types, so match each argument by name.
        /// </summary>
        internal PromptParameters(
            IBrowser browser, string url, string title, string message, string promptText, string okActionText,
            string cancelActionText)
            : base(browser, title, message)
        {
            PromptText = promptText;
            OkActionText = okActionText;
            CancelActionText = cancelActionText;
            Url = url;
        }
    }
}
