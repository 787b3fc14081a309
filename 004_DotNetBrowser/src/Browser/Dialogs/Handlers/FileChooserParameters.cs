namespace DotNetBrowser.Browser.Dialogs.Handlers
{
    /// <summary>
    /// Defines file chooser dialog parameters for the following dialogs: 
    /// - Open directory.
    /// </summary>
    public abstract class FileChooserParameters : DialogParameters
    {
        /// <summary>
        /// Internal constructor keeps the set of file chooser kinds closed to this library.
        /// </summary>
        internal FileChooserParameters(IBrowser browser) : base(browser)
        {
        }
    }
}
