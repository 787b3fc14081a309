/*
 * Shows a standard open dialog that allows several files and returns the selected paths or Cancel.
 * The filter comes from the request's description and extensions without an all-files entry. No
 * initial directory is set, so the dialog picks its own starting folder.
 */
namespace DotNetBrowser.Wpf.Dialogs
{
    using System.Linq;
    using Microsoft.Win32;
    using System.Windows;
    using DotNetBrowser.Browser.Dialogs.Handlers;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.Wpf.Extensions;

    /// <summary>
    /// Default open multiple files handler.
    /// </summary>
    internal class DefaultOpenMultipleFilesHandler : DialogHandlerBase,
        IHandler<OpenMultipleFilesParameters, OpenMultipleFilesResponse>
    {
        public DefaultOpenMultipleFilesHandler(DependencyObject parent) : base(parent)
        {
        }

        public OpenMultipleFilesResponse Handle(OpenMultipleFilesParameters parameters)
        {
            var response = OpenMultipleFilesResponse.Cancel();
            this.Invoke(() =>
            {
                var dialog =
                    new OpenFileDialog
                    {
                        Multiselect = true,
                        Filter = CreateFilter(parameters.FilterDescription, parameters.AcceptableExtensions, false)
                    };

                if (dialog.ShowDialog(this.Parent) == true)
                {
                    var fileNames = dialog.FileNames;
                    // Even after a true result, an empty FileNames array keeps Cancel, so
                    // SelectFiles is never called with no paths.
                    if (fileNames.Any())
                    {
                        response = OpenMultipleFilesResponse.SelectFiles(fileNames);
                    }
                }
            });
            return response;
        }
    }
}
