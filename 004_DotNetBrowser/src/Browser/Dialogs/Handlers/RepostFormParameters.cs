namespace DotNetBrowser.Browser.Dialogs.Handlers
{
    /// <summary>
    /// Defines the "Repost form" dialog parameters.
    /// </summary>
    public sealed class RepostFormParameters : CommonDialogParameters
    {
        /// <summary>
        /// Gets the cancel action text.
        /// </summary>
        public string CancelActionText { get; }

        /// <summary>
        /// Gets the repost action text.
        /// </summary>
        public string RepostActionText { get; }

        /// <summary>
        /// Repost and cancel texts are kept so a handler can label the choice to send the form data
        /// again.
        /// </summary>
        internal RepostFormParameters(IBrowser browser, string title, string message, string repostActionText,
                                      string cancelActionText)
            : base(browser, title, message)
        {
            RepostActionText = repostActionText;
            CancelActionText = cancelActionText;
        }
    }
}
