/*
 * Shows a standard save dialog for a generic save request, prefilled with the suggested directory
 * and file name, and returns the chosen path or Cancel. Unlike the open handlers, the all-files
 * entry of the filter follows the request's IsAllFilesEnabled flag.
 */
namespace DotNetBrowser.Wpf.Dialogs
{
    using Microsoft.Win32;
    using System.Windows;
    using DotNetBrowser.Browser.Dialogs.Handlers;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.Wpf.Extensions;

    /// <summary>
    /// Default handler for generic save file.
    /// </summary>
    internal class DefaultSaveFileHandler : DialogHandlerBase,
        IHandler<SaveFileParameters, SaveFileResponse>
    {
        public DefaultSaveFileHandler(DependencyObject parent) : base(parent)
        {
        }

        public SaveFileResponse Handle(SaveFileParameters parameters)
        {
            var response = SaveFileResponse.Cancel();
            this.Invoke(() =>
            {
                var dialog =
                    new SaveFileDialog
                    {
                        Filter = CreateFilter(
                            parameters.FilterDescription,
                            parameters.AcceptableExtensions,
                            parameters.IsAllFilesEnabled),
                        InitialDirectory = parameters.SuggestedDirectory,
                        FileName = parameters.SuggestedFileName
                    };

                if (dialog.ShowDialog(this.Parent) == true)
                {
                    response = SaveFileResponse.SaveToFile(dialog.FileName);
                }
            });
            return response;
        }
    }
}
