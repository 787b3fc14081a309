/*
 * Asks where to save a download with a standard save dialog. The dialog is prefilled with the
 * suggested file name and filtered by that name's extension plus an all-files choice. It returns
 * DownloadTo with the chosen path or Cancel. The only public handler here, it also exposes a
 * settable starting directory.
 */
namespace DotNetBrowser.Wpf.Dialogs
{
    using System.IO;
    using Microsoft.Win32;
    using System.Windows;
    using DotNetBrowser.Downloads.Handlers;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.Wpf.Extensions;

    /// <summary>
    /// Default start download handler.
    /// </summary>
    public class DefaultStartDownloadHandler : DialogHandlerBase,
        IHandler<StartDownloadParameters, StartDownloadResponse>
    {
        public DefaultStartDownloadHandler(DependencyObject parent) : base(parent)
        {
        }

        /// <summary>
        /// Starting folder for the save dialog. A null value is passed on as an empty string.
        /// </summary>
        public string InitialDirectory { get; set; }

        public StartDownloadResponse Handle(StartDownloadParameters startDownloadParameters)
        {
            var response = StartDownloadResponse.Cancel();
            this.Invoke(() =>
            {
                var fileName = startDownloadParameters.Download.Info.SuggestedFileName;
                var extension = Path.GetExtension(fileName);
                // Example: "report.pdf" gives ".pdf", so the filter is ".pdf|*.pdf|All files
                // (*.*)|*.*". A name without an extension gives an empty description with the
                // pattern "*".
                var filter = extension + "|*" + extension + "|All files (*.*)|*.*";
                var dialog = new SaveFileDialog
                {
                    FileName = fileName,
                    DefaultExt = extension,
                    Filter = filter,
                    InitialDirectory = this.InitialDirectory ?? string.Empty
                };
                if (dialog.ShowDialog(this.Parent) == true)
                {
                    response = StartDownloadResponse.DownloadTo(dialog.FileName);
                }
            });
            return response;
        }
    }
}
