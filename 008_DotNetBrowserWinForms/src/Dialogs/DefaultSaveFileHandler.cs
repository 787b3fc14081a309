namespace DotNetBrowser.WinForms.Dialogs
{
    using System.Windows.Forms;
    using DotNetBrowser.Browser.Dialogs.Handlers;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.WinForms.Extensions;

    /// <summary>
    /// Default handler for generic save file.
    /// </summary>
    internal class DefaultSaveFileHandler : DialogHandlerBase,
        IHandler<SaveFileParameters, SaveFileResponse>
    {
        public DefaultSaveFileHandler(Control parent) : base(parent)
        {
        }

        /// <summary>
        /// Generic save picker that takes its filter, folder and suggested name from the request.
        /// </summary>
        public SaveFileResponse Handle(SaveFileParameters parameters)
        {
            var response = SaveFileResponse.Cancel();
            Parent.InvokeInUIThread(() =>
            {
                var dialog = new SaveFileDialog
                {
                    Filter = CreateFilter(
                        parameters.FilterDescription,
                        parameters.AcceptableExtensions,
                        parameters.IsAllFilesEnabled),
                    InitialDirectory = parameters.SuggestedDirectory,
                    FileName = parameters.SuggestedFileName
                };

                // The path is returned only on OK; otherwise the save is cancelled.
                if (dialog.ShowDialog(Parent) == DialogResult.OK)
                {
                    response = SaveFileResponse.SaveToFile(dialog.FileName);
                }
            });
            return response;
        }
    }
}
