/*
 * Exposes the built-in handler for each of eight native dialogs: directory and file pickers,
 * multi-file picker, external-app launch, form repost, save-as-PDF, save-file and color picker.
 * Each handler pairs a parameters type with a response type. The set matches the settable handlers
 * in IDialogs, but here the properties have only getters.
 */
namespace DotNetBrowser.Browser.Dialogs
{
    using DotNetBrowser.Browser.Dialogs.Handlers;
    using DotNetBrowser.Handlers;

    internal interface IDefaultDialogs
    {
        IHandler<OpenDirectoryParameters, OpenDirectoryResponse> DefaultOpenDirectoryHandler { get; }

        IHandler<OpenExternalAppParameters, OpenExternalAppResponse> DefaultOpenExternalAppHandler { get; }

        IHandler<OpenFileParameters, OpenFileResponse> DefaultOpenFileHandler { get; }

        IHandler<OpenMultipleFilesParameters, OpenMultipleFilesResponse> DefaultOpenMultipleFilesHandler { get; }

        IHandler<RepostFormParameters, RepostFormResponse> DefaultRepostFormHandler { get; }

        IHandler<SaveAsPdfParameters, SaveAsPdfResponse> DefaultSaveAsPdfHandler { get; }

        IHandler<SaveFileParameters, SaveFileResponse> DefaultSaveFileHandler { get; }

        IHandler<SelectColorParameters, SelectColorResponse> DefaultSelectColorHandler { get; }
    }
}
