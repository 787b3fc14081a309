/*
 * Shows a standard save dialog limited to PDF files for the print-to-PDF request. It returns the
 * chosen path or Cancel. The suggested directory and file name from the request are used to
 * prefill the dialog.
 */
namespace DotNetBrowser.Wpf.Dialogs
{
    using Microsoft.Win32;
    using System.Windows;
    using DotNetBrowser.Browser.Dialogs.Handlers;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.Wpf.Extensions;

    /// <summary>
    /// Default handler showed on print save as pdf request.
    /// </summary>
    internal class DefaultSaveAsPdfHandler : DialogHandlerBase,
        IHandler<SaveAsPdfParameters, SaveAsPdfResponse>
    {
        public DefaultSaveAsPdfHandler(DependencyObject parent) : base(parent)
        {
        }

        public SaveAsPdfResponse Handle(SaveAsPdfParameters parameters)
        {
            var response = SaveAsPdfResponse.Cancel();
            this.Invoke(() =>
            {
                // The filter has a single PDF entry and no all-files option, so only *.pdf files
                // are listed.
                var dialog = new SaveFileDialog
                {
                    Filter = "PDF document (*.pdf)|*.pdf",
                    InitialDirectory = parameters.SuggestedDirectory,
                    FileName = parameters.SuggestedFileName,
                };
                if (dialog.ShowDialog(this.Parent) == true)
                {
                    response = SaveAsPdfResponse.SaveToFile(dialog.FileName);
                }
            });
            return response;
        }
    }
}
