namespace DotNetBrowser.Wpf.Dialogs
{
    using Microsoft.Win32;
    using DotNetBrowser.Browser.Dialogs.Handlers;
    using DotNetBrowser.Wpf.Extensions;

    internal partial class DefaultOpenDirectoryHandler
    {
        /// <summary>
        /// Shows a folder picker owned by the parent window and returns the chosen folder, or
        /// Cancel if the user backs out.
        /// </summary>
        public OpenDirectoryResponse Handle(OpenDirectoryParameters parameters)
        {
            var response = OpenDirectoryResponse.Cancel();
            this.Invoke(() =>
            {
                var dialog = new OpenFolderDialog {InitialDirectory = parameters.InitialDirectory};

                if (dialog.ShowDialog(this.Parent) == true)
                {
                    response = OpenDirectoryResponse.SelectDirectory(dialog.FolderName);
                }
            });
            return response;
        }
    }
}
