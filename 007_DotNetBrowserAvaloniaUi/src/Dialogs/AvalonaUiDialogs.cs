/*
 * Supplies the Avalonia-side default dialogs a browser view uses for page and browser requests. A
 * container builds one handler per dialog kind, and each handler turns the request parameters into
 * a native picker or a customizable dialog. Each Handle method here follows the same pattern: it
 * creates a TaskCompletionSource, posts the UI work to the Avalonia UI thread, and blocks the
 * calling thread on the task's Result until a continuation of the picker or dialog task sets a
 * response. In the picker handlers, a missing storage provider, an empty selection or a blank path
 * all resolve to the handler's Cancel response. After the response is set, focus is restored
 * through helpers on DialogHandlerBase.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Browser.Dialogs;
using DotNetBrowser.Browser.Dialogs.Handlers;
using DotNetBrowser.Handlers;
using Avalonia;
using Avalonia.Platform.Storage;
using Avalonia.Threading;
using DotNetBrowser.AvaloniaUi.Dialogs.ViewModels;
using DotNetBrowser.AvaloniaUi.Extensions;
using OpenDirectoryParameters = DotNetBrowser.Browser.Dialogs.Handlers.OpenDirectoryParameters;
using OpenDirectoryResponse = DotNetBrowser.Browser.Dialogs.Handlers.OpenDirectoryResponse;

namespace DotNetBrowser.AvaloniaUi.Dialogs
{
    /// <summary>
    /// Holds one default handler for each dialog kind and exposes them through both IDefaultDialogs
    /// and IDefaultJsDialogs; every property is get-only and assigned once in the constructor, so
    /// the same handler instances are returned for the container's lifetime.
    /// </summary>
    internal class DefaultDialogs : IDefaultDialogs, IDefaultJsDialogs
    {
        /// <summary>
        /// Every handler except the color selector receives the same browserView, which each
        /// handler passes to its base class as its parent visual.
        /// </summary>
        public DefaultDialogs(BrowserView browserView)
        {
            DefaultAlertHandler = new DefaultAlertHandler(browserView);
            DefaultBeforeUnloadHandler = new DefaultBeforeUnloadHandler(browserView);
            DefaultConfirmHandler = new DefaultConfirmationHandler(browserView);
            DefaultOpenDirectoryHandler = new DefaultOpenDirectoryHandler(browserView);
            DefaultOpenExternalAppHandler = new DefaultOpenExternalAppHandler(browserView);
            DefaultOpenFileHandler = new DefaultOpenFileHandler(browserView);
            DefaultOpenMultipleFilesHandler = new DefaultOpenMultipleFilesHandler(browserView);
            DefaultPromptHandler = new DefaultPromptHandler(browserView);
            DefaultRepostFormHandler = new DefaultRepostFormHandler(browserView);
            DefaultSaveAsPdfHandler = new DefaultSaveAsPdfHandler(browserView);
            DefaultSaveFileHandler = new DefaultSaveFileHandler(browserView);
            // The color handler is the only one constructed without the view.
            DefaultSelectColorHandler = new DefaultSelectColorHandler();
        }

        public IHandler<AlertParameters> DefaultAlertHandler { get; }

        public IHandler<BeforeUnloadParameters, BeforeUnloadResponse> DefaultBeforeUnloadHandler { get; }

        public IHandler<ConfirmParameters, ConfirmResponse> DefaultConfirmHandler { get; }

        public IHandler<OpenDirectoryParameters, OpenDirectoryResponse> DefaultOpenDirectoryHandler { get; }

        public IHandler<OpenExternalAppParameters, OpenExternalAppResponse> DefaultOpenExternalAppHandler { get; }

        public IHandler<OpenFileParameters, OpenFileResponse> DefaultOpenFileHandler { get; }

        public IHandler<OpenMultipleFilesParameters, OpenMultipleFilesResponse> DefaultOpenMultipleFilesHandler { get; }

        public IHandler<PromptParameters, PromptResponse> DefaultPromptHandler { get; }

        public IHandler<RepostFormParameters, RepostFormResponse> DefaultRepostFormHandler { get; }

        public IHandler<SaveAsPdfParameters, SaveAsPdfResponse> DefaultSaveAsPdfHandler { get; }

        public IHandler<SaveFileParameters, SaveFileResponse> DefaultSaveFileHandler { get; }

        public IHandler<SelectColorParameters, SelectColorResponse> DefaultSelectColorHandler { get; }
    }

    /// <summary>
    /// Shows a single-selection folder picker and maps the chosen folder to a SelectDirectory
    /// response.
    /// </summary>
    internal class DefaultOpenDirectoryHandler : DialogHandlerBase, IHandler<OpenDirectoryParameters, OpenDirectoryResponse>
    {
        public DefaultOpenDirectoryHandler(Visual parent) : base(parent)
        {

        }

        public OpenDirectoryResponse Handle(OpenDirectoryParameters parameters)
        {
            // The completion source bridges the UI-thread picker back to this synchronous method:
            // the continuation below completes it, and the return statement waits on it.
            var tcs = new System.Threading.Tasks.TaskCompletionSource<OpenDirectoryResponse>();

            // Avalonia UI objects must be used on the UI thread, so the picker work is posted
            // there through the BeginInvoke extension rather than run on the calling thread.
            Parent.BeginInvoke(() =>
            {
                // Without a storage provider no picker can be shown, so the request is answered
                // with Cancel at once instead of leaving the waiting thread blocked.
                var storageProvider = GetStorageProvider();
                if (storageProvider == null)
                {
                    tcs.TrySetResult(OpenDirectoryResponse.Cancel());
                    return;
                }

                storageProvider
                    .OpenFolderPickerAsync(new FolderPickerOpenOptions
                    {
                        AllowMultiple = false
                    })
                    .ContinueWith(t =>
                    {
                        // FirstOrDefault takes the selected folder; a dismissed picker returns an
                        // empty list, giving a null path, and a null or whitespace path becomes
                        // Cancel below.
                        var path = t.Result.FirstOrDefault()?.Path.LocalPath;

                        tcs.TrySetResult(!string.IsNullOrWhiteSpace(path)
                            ? OpenDirectoryResponse.SelectDirectory(path)
                            : OpenDirectoryResponse.Cancel());

                        // Calls the base UnfocusFocusBrowser with the requesting browser, only
                        // after the response has been set.
                        UnfocusFocusBrowser(parameters.Browser);
                    });
            });

            // Blocks the calling thread until one of the TrySetResult calls above completes the
            // task, then returns that response.
            return tcs.Task.Result;
        }
    }

    /// <summary>
    /// Asks whether to open an external application, using the title, message and button texts
    /// supplied in the parameters.
    /// </summary>
    internal class DefaultOpenExternalAppHandler : DialogHandlerBase, IHandler<OpenExternalAppParameters, OpenExternalAppResponse>
    {
        public DefaultOpenExternalAppHandler(Visual parent) : base(parent)
        {

        }

        public OpenExternalAppResponse Handle(OpenExternalAppParameters parameters)
        {
            var tcs = new System.Threading.Tasks.TaskCompletionSource<OpenExternalAppResponse>();
            
            Parent.BeginInvoke(() =>
            {
                // Cancel is made visible so the user can refuse; the OK button carries
                // OpenActionText.
                var viewModel = new CustomizableDialogViewModel()
                {
                    DialogTitle = parameters.Title,
                    Message = parameters.Message,
                    OkActionText = parameters.OpenActionText,
                    CancelVisibility = true,
                    CancelActionText = parameters.CancelActionText
                };
                
                // ShowDialog<bool> completes with the value the dialog is closed with, and that
                // value is mapped directly to Open or Cancel.
                CreateCustomizableDialog(viewModel)
                    .ShowDialog<bool>(Owner)
                    .ContinueWith(t =>
                    {
                        tcs.TrySetResult(t.Result
                            ? OpenExternalAppResponse.Open()
                            : OpenExternalAppResponse.Cancel());
                        
                        // Unlike the picker handlers, this one restores focus with FocusParent
                        // instead of UnfocusFocusBrowser on the requesting browser.
                        FocusParent();
                    });
            });

            return tcs.Task.Result;
        }
    }

    /// <summary>
    /// Single-file open picker that starts in the requested initial directory and filters by the
    /// acceptable extensions from the parameters.
    /// </summary>
    internal class DefaultOpenFileHandler : DialogHandlerBase, IHandler<OpenFileParameters, OpenFileResponse>
    {
        public DefaultOpenFileHandler(Visual parent) : base(parent)
        {

        }

        public OpenFileResponse Handle(OpenFileParameters parameters)
        {
            var tcs = new System.Threading.Tasks.TaskCompletionSource<OpenFileResponse>();

            // InvokeAsync with an async lambda is used here, rather than BeginInvoke, because the
            // start folder has to be awaited on the UI thread before the picker opens.
            Dispatcher.UIThread.InvokeAsync(async () =>
            {
                var storageProvider = GetStorageProvider();
                if (storageProvider == null)
                {
                    tcs.TrySetResult(OpenFileResponse.Cancel());
                    return;
                }

                // Resolves InitialDirectory to a storage folder; the result goes straight into
                // SuggestedStartLocation.
                var suggestedStartLocation = await storageProvider.TryGetFolderFromPathAsync(parameters.InitialDirectory);
                
                // CreateFilter builds the type filter from the description and extensions; the
                // third argument is fixed at true here, while DefaultSaveFileHandler passes
                // IsAllFilesEnabled.
                storageProvider
                    .OpenFilePickerAsync(new FilePickerOpenOptions
                    {
                        AllowMultiple = false,
                        SuggestedStartLocation = suggestedStartLocation,
                        FileTypeFilter = CreateFilter(
                            parameters.FilterDescription,
                            parameters.AcceptableExtensions, true)
                    })
                    .ContinueWith(t =>
                    {
                        // Same mapping as the folder picker: an empty selection yields a null path
                        // and ends as Cancel.
                        var path = t.Result.FirstOrDefault()?.Path.LocalPath;

                        tcs.TrySetResult(!string.IsNullOrWhiteSpace(path)
                            ? OpenFileResponse.SelectFile(path)
                            : OpenFileResponse.Cancel());

                        UnfocusFocusBrowser(parameters.Browser);
                    });
            });

            return tcs.Task.Result;
        }
    }

    /// <summary>
    /// Multi-select open picker; unlike DefaultOpenFileHandler it resolves no start folder, so a
    /// plain lambda is posted through BeginInvoke.
    /// </summary>
    internal class DefaultOpenMultipleFilesHandler : DialogHandlerBase, IHandler<OpenMultipleFilesParameters, OpenMultipleFilesResponse>
    {
        public DefaultOpenMultipleFilesHandler(Visual parent) : base(parent)
        {

        }

        public OpenMultipleFilesResponse Handle(OpenMultipleFilesParameters parameters)
        {
            var tcs = new System.Threading.Tasks.TaskCompletionSource<OpenMultipleFilesResponse>();

            Parent.BeginInvoke(() =>
            {
                var storageProvider = GetStorageProvider();
                if (storageProvider == null)
                {
                    tcs.TrySetResult(OpenMultipleFilesResponse.Cancel());
                    return;
                }
                
                storageProvider
                    .OpenFilePickerAsync(new FilePickerOpenOptions
                    {
                        AllowMultiple = true,
                        FileTypeFilter = CreateFilter(
                            parameters.FilterDescription,
                            parameters.AcceptableExtensions, true)
                    })
                    .ContinueWith(t =>
                    {
                        // Every selected file becomes a local path: picking three files gives a
                        // three-element array and SelectFiles, while a dismissed picker returns an
                        // empty list, length 0, and Cancel.
                        var paths = t.Result.Select(f => f.Path.LocalPath).ToArray();

                        tcs.TrySetResult(paths.Length > 0
                            ? OpenMultipleFilesResponse.SelectFiles(paths)
                            : OpenMultipleFilesResponse.Cancel());

                        UnfocusFocusBrowser(parameters.Browser);
                    });
            });

            return tcs.Task.Result;
        }
    }

    /// <summary>
    /// Shows a text prompt whose editable input is prefilled with PromptText.
    /// </summary>
    internal class DefaultPromptHandler : DialogHandlerBase, IHandler<PromptParameters, PromptResponse>
    {
        public DefaultPromptHandler(Visual parent) : base(parent)
        {

        }

        public PromptResponse Handle(PromptParameters parameters)
        {
            var tcs = new System.Threading.Tasks.TaskCompletionSource<PromptResponse>();

            Parent.BeginInvoke(() =>
            {
                // InputVisibility shows the text box and Input seeds it; this same viewModel
                // instance is read again after the dialog closes.
                var viewModel = new CustomizableDialogViewModel
                {
                    DialogTitle = parameters.Title,
                    Message = parameters.Message,
                    OkActionText = parameters.OkActionText,
                    CancelVisibility = true,
                    CancelActionText = parameters.CancelActionText,
                    InputVisibility = true,
                    Input = parameters.PromptText
                };

                CreateCustomizableDialog(viewModel)
                    .ShowDialog<bool>(Owner)
                    .ContinueWith(t =>
                    {
                        // On a true result the text comes from viewModel.Input at close time
                        // rather than from PromptText, so the submitted text is whatever the view
                        // model holds then; a false result cancels.
                        tcs.TrySetResult(t.Result
                            ? PromptResponse.SubmitText(viewModel.Input)
                            : PromptResponse.Cancel());

                        UnfocusFocusBrowser(parameters.Browser);
                    });
            });

            return tcs.Task.Result;
        }
    }

    /// <summary>
    /// Confirms re-submitting form data, with RepostActionText on the OK button; a true dialog
    /// result maps to Repost, anything else to Cancel.
    /// </summary>
    internal class DefaultRepostFormHandler : DialogHandlerBase, IHandler<RepostFormParameters, RepostFormResponse>
    {
        public DefaultRepostFormHandler(Visual parent) : base(parent)
        {

        }

        public RepostFormResponse Handle(RepostFormParameters parameters)
        {
            var tcs = new System.Threading.Tasks.TaskCompletionSource<RepostFormResponse>();

            Parent.BeginInvoke(() =>
            {
                var viewModel = new CustomizableDialogViewModel
                {
                    DialogTitle = parameters.Title,
                    Message = parameters.Message,
                    OkActionText = parameters.RepostActionText,
                    CancelVisibility = true,
                    CancelActionText = parameters.CancelActionText
                };

                CreateCustomizableDialog(viewModel)
                    .ShowDialog<bool>(Owner)
                    .ContinueWith(t =>
                    {
                        tcs.TrySetResult(t.Result
                            ? RepostFormResponse.Repost()
                            : RepostFormResponse.Cancel());

                        UnfocusFocusBrowser(parameters.Browser);
                    });
            });

            return tcs.Task.Result;
        }
    }

    /// <summary>
    /// Save picker limited to PDF: the only file type choice is Pdf and DefaultExtension is "pdf".
    /// </summary>
    internal class DefaultSaveAsPdfHandler : DialogHandlerBase, IHandler<SaveAsPdfParameters, SaveAsPdfResponse>
    {
        public DefaultSaveAsPdfHandler(Visual parent) : base(parent)
        {

        }

        public SaveAsPdfResponse Handle(SaveAsPdfParameters parameters)
        {
            var tcs = new System.Threading.Tasks.TaskCompletionSource<SaveAsPdfResponse>();

            // Posted with InvokeAsync and an async lambda so SuggestedDirectory can be resolved to
            // a folder before the picker opens.
            Dispatcher.UIThread.InvokeAsync(async () =>
            {
                var storageProvider = GetStorageProvider();
                if (storageProvider == null)
                {
                    tcs.TrySetResult(SaveAsPdfResponse.Cancel());
                    return;
                }

                var suggestedStartLocation = await storageProvider.TryGetFolderFromPathAsync(parameters.SuggestedDirectory);
                storageProvider
                    .SaveFilePickerAsync(new FilePickerSaveOptions
                    {
                        SuggestedFileName = parameters.SuggestedFileName,
                        DefaultExtension = "pdf",
                        FileTypeChoices = new List<FilePickerFileType>
                        {
                            Avalonia.Platform.Storage.FilePickerFileTypes.Pdf
                        },
                        SuggestedStartLocation = suggestedStartLocation,
                    })
                    .ContinueWith(t =>
                    {
                        // SaveFilePickerAsync yields one file or null when dismissed; null or a
                        // blank local path becomes Cancel, otherwise SaveToFile receives the path.
                        var filePath = t.Result?.Path.LocalPath;

                        tcs.TrySetResult(!string.IsNullOrWhiteSpace(filePath)
                            ? SaveAsPdfResponse.SaveToFile(filePath)
                            : SaveAsPdfResponse.Cancel());

                        UnfocusFocusBrowser(parameters.Browser);
                    });
            });

            return tcs.Task.Result;
        }
    }
}
