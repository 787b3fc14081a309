namespace DotNetBrowser.Browser.Dialogs.Handlers
{
    /// <summary>
    /// Defines common dialog parameters for the following dialogs:
    ///  - Repost form.
    /// </summary>
    public class CommonDialogParameters : DialogParameters
    {
        /// <summary>
        /// Gets dialog message.
        /// </summary>
        public string Message { get; }

        /// <summary>
        /// Gets dialog title.
        /// </summary>
        public string Title { get; }

        /// <summary>
        /// Internal, so only the library creates dialog parameters; title and message are stored
        /// unchecked and may be whatever the caller passed.
        /// </summary>
        internal CommonDialogParameters(IBrowser browser, string title, string message)
            : base(browser)
        {
            Title = title;
            Message = message;
        }
    }
}
