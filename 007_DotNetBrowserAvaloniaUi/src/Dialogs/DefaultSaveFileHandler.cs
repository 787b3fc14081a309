/*
 * Answers a browser save-file request with an Avalonia save picker, posting the work to the UI
 * thread and blocking Handle on a TaskCompletionSource until the picker returns. The suggested
 * directory is resolved to a folder first, which is why an async lambda is dispatched with
 * InvokeAsync.
 */
using DotNetBrowser.Browser.Dialogs;
using DotNetBrowser.Browser.Dialogs.Handlers;
using DotNetBrowser.Handlers;
using Avalonia;
using Avalonia.Platform.Storage;
using Avalonia.Threading;
using DotNetBrowser.AvaloniaUi.Extensions;

namespace DotNetBrowser.AvaloniaUi.Dialogs
{
    internal class DefaultSaveFileHandler : DialogHandlerBase, IHandler<SaveFileParameters, SaveFileResponse>
    {
        public DefaultSaveFileHandler(Visual parent) : base(parent)
        {

        }

        public SaveFileResponse Handle(SaveFileParameters parameters)
        {
            var tcs = new System.Threading.Tasks.TaskCompletionSource<SaveFileResponse>();
                        
            Dispatcher.UIThread.InvokeAsync(async () =>
            {
                var storageProvider = GetStorageProvider();
                if (storageProvider == null)
                {
                    // Without a storage provider the request is cancelled at once so the blocked
                    // caller is released.
                    tcs.TrySetResult(SaveFileResponse.Cancel());
                    return;
                }

                var suggestedStartLocation = await storageProvider.TryGetFolderFromPathAsync(parameters.SuggestedDirectory);
                // Unlike the PDF handler, file types come from the request's filter, and the third
                // CreateFilter argument comes from IsAllFilesEnabled instead of being fixed at
                // true as in the open-file handlers.
                storageProvider
                    .SaveFilePickerAsync(new FilePickerSaveOptions
                    {
                        SuggestedFileName = parameters.SuggestedFileName,
                        FileTypeChoices = CreateFilter(
                            parameters.FilterDescription,
                            parameters.AcceptableExtensions, parameters.IsAllFilesEnabled),
                        SuggestedStartLocation = suggestedStartLocation,
                    })
                    .ContinueWith(t =>
                    {
                        // A dismissed picker gives null; null or whitespace paths map to Cancel,
                        // otherwise SaveToFile receives the local path.
                        var filePath = t.Result?.Path.LocalPath;

                        tcs.TrySetResult(
                            !string.IsNullOrWhiteSpace(filePath) 
                                ? SaveFileResponse.SaveToFile(filePath) 
                                : SaveFileResponse.Cancel());

                        UnfocusFocusBrowser(parameters.Browser);
                    });
            });

            // Returns only after the continuation or the early Cancel has set the result.
            return tcs.Task.Result;
        }
    }
}
