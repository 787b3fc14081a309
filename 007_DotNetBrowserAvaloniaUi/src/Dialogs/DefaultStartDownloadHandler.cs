/*
 * Chooses where a starting download is saved, using the platform save-file picker. Handle queues
 * the work through Parent.BeginInvoke and builds a file-type filter from the suggested file name.
 * It opens the picker in the Directory folder and blocks on a TaskCompletionSource until it has a
 * path or a cancellation.
 */
namespace DotNetBrowser.AvaloniaUi.Dialogs
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Avalonia;
    using Avalonia.Platform.Storage;
    using DotNetBrowser.AvaloniaUi.Extensions;
    using DotNetBrowser.Downloads.Handlers;
    using DotNetBrowser.Handlers;
    using System.IO;

    /// <summary>
    /// The handler for when a download has started.
    /// 
    /// It asks the user where to save the file and either
    /// continues the download to the chosen path or cancels it.
    /// </summary>
    internal class DefaultStartDownloadHandler : DialogHandlerBase, IHandler<StartDownloadParameters, StartDownloadResponse>
    {
        /// <summary>
        /// Gets or sets the folder the save dialog starts in.
        /// </summary>
        public IStorageFolder Directory { get; set; }

        public DefaultStartDownloadHandler(Visual parent)
          : base(parent)
        {
        }

        public StartDownloadResponse Handle(StartDownloadParameters startDownloadParameters)
        {
            var tcs = new TaskCompletionSource<StartDownloadResponse>();

            Parent.BeginInvoke(() =>
            {
                IStorageProvider storageProvider = GetStorageProvider();
                // Without a top level there is no picker to show, so the download is cancelled.
                // Setting the result here also releases the waiting Handle.
                if (storageProvider == null)
                {
                    tcs.TrySetResult(StartDownloadResponse.Cancel());
                    return;
                }

                string suggestedFileName = startDownloadParameters.Download.Info.SuggestedFileName;
                string extensionWithDot = Path.GetExtension(suggestedFileName);
                // For "report.pdf" this gives ".pdf" and "pdf". The dotted form names the file
                // type, and the bare form becomes its pattern and the default extension.
                string extension = extensionWithDot.Replace(".", string.Empty);

                var filter = new List<FilePickerFileType> { new FilePickerFileType(extensionWithDot) { Patterns = new[] { extension } }, FilePickerFileTypes.All };

                storageProvider.SaveFilePickerAsync(new FilePickerSaveOptions { SuggestedFileName = suggestedFileName, DefaultExtension = extension, FileTypeChoices = filter, SuggestedStartLocation = Directory })
                               .ContinueWith(t =>
                               {
                                   // A dismissed picker yields null, so filePath is null and the
                                   // whitespace check turns it into Cancel.
                                   string filePath = t.Result?.Path.LocalPath;
                                   tcs.TrySetResult(!string.IsNullOrWhiteSpace(filePath)
                                                        ? StartDownloadResponse.DownloadTo(filePath)
                                                        : StartDownloadResponse.Cancel());
                                   // Called after the result is set, so the waiting Handle can
                                   // return while the off-screen focus bounce is still pending.
                                   UnfocusFocusBrowser(startDownloadParameters.Browser);
                               });
            });
            return tcs.Task.Result;
        }
    }
}
