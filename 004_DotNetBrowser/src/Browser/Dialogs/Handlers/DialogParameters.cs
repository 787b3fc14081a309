namespace DotNetBrowser.Browser.Dialogs.Handlers
{
    /// <summary>
    /// Defines base parameters of a dialog.
    /// </summary>
    public class DialogParameters
    {
        /// <summary>
        /// Gets a browser that has initiated a dialog.
        /// </summary>
        public IBrowser Browser { get; }

        /// <summary>
        /// Every dialog parameter type keeps the browser that raised the dialog, so a handler can
        /// act on the right browser.
        /// </summary>
        internal DialogParameters(IBrowser browser)
        {
            Browser = browser;
        }
    }
}
