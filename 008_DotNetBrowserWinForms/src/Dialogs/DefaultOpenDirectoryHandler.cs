namespace DotNetBrowser.WinForms.Dialogs
{
    using System.Windows.Forms;
    using DotNetBrowser.Browser.Dialogs.Handlers;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.WinForms.Extensions;

    /// <summary>
    /// Implements default dialog handler for <see cref="OpenDirectoryParameters"/>.
    /// </summary>
    internal class DefaultOpenDirectoryHandler : DialogHandlerBase,
        IHandler<OpenDirectoryParameters, OpenDirectoryResponse>
    {
        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        /// <param name="parent">Parent control.</param>
        public DefaultOpenDirectoryHandler(Control parent) : base(parent)
        {
        }

        /// <summary>
        /// Handles the specified parameters.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        public OpenDirectoryResponse Handle(OpenDirectoryParameters parameters)
        {
            // Returns Cancel unless the folder picker ends with OK.
            OpenDirectoryResponse response = OpenDirectoryResponse.Cancel();

            Parent.InvokeInUIThread(() =>
            {
                // No initial folder is set from the parameters, and focus is not returned to the
                // browser view afterwards, unlike the message dialogs.
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                DialogResult result = dialog.ShowDialog(Parent);

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    response = OpenDirectoryResponse.SelectDirectory(dialog.SelectedPath);
                }
            });

            return response;
        }
    }
}
