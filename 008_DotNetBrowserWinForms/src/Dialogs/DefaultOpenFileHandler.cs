/*
 * Lets the user pick a single file through the standard OpenFileDialog, starting in the directory
 * given by the parameters and limited by a filter built from their description and extensions. The
 * dialog runs through InvokeInUIThread and writes its outcome into a captured local that Handle
 * returns. Unlike the message-style handlers, this one does not refocus the parent afterwards.
 */
namespace DotNetBrowser.WinForms.Dialogs
{
    using System.Windows.Forms;
    using DotNetBrowser.Browser.Dialogs.Handlers;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.WinForms.Extensions;

    /// <summary>
    /// Implements default dialog handler for <see cref="OpenFileParameters"/>.
    /// </summary>
    internal class DefaultOpenFileHandler : DialogHandlerBase,
        IHandler<OpenFileParameters, OpenFileResponse>
    {
        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        /// <param name="parent">Parent control.</param>
        public DefaultOpenFileHandler(Control parent) : base(parent)
        {
        }

        /// <summary>
        /// Handles the specified parameters.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        public OpenFileResponse Handle(OpenFileParameters parameters)
        {
            // This Cancel value stays the result unless the dialog closes with OK.
            OpenFileResponse response = OpenFileResponse.Cancel();

            Parent.InvokeInUIThread(() =>
            {
                // Multiselect is false, so FileName holds exactly one path when the result is OK.
                OpenFileDialog dialog = new OpenFileDialog
                {
                    InitialDirectory = parameters.InitialDirectory,
                    Multiselect = false,
                    Filter = CreateFilter(parameters.FilterDescription, parameters.AcceptableExtensions, false)
                };

                DialogResult result = dialog.ShowDialog(Parent);

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    // FileName is the full path of the chosen file.
                    response = OpenFileResponse.SelectFile(dialog.FileName);
                }
            });

            return response;
        }
    }
}
