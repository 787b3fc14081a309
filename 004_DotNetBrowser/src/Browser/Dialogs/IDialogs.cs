/*
 * Public, settable handlers for the same eight native dialogs that IDefaultDialogs covers. Each
 * property has exactly the type of the matching default getter, so a default handler can be
 * assigned here directly. The interface also extends IAutoDisposable.
 */
namespace DotNetBrowser.Browser.Dialogs
{
    using DotNetBrowser.Browser.Dialogs.Handlers;
    using DotNetBrowser.Handlers;

    public interface IDialogs : IAutoDisposable
    {
        IHandler<OpenDirectoryParameters, OpenDirectoryResponse> OpenDirectoryHandler { get; set; }

        IHandler<OpenExternalAppParameters, OpenExternalAppResponse> OpenExternalAppHandler { get; set; }

        IHandler<OpenFileParameters, OpenFileResponse> OpenFileHandler { get; set; }

        IHandler<OpenMultipleFilesParameters, OpenMultipleFilesResponse> OpenMultipleFilesHandler { get; set; }

        IHandler<RepostFormParameters, RepostFormResponse> RepostFormHandler { get; set; }

        IHandler<SaveAsPdfParameters, SaveAsPdfResponse> SaveAsPdfHandler { get; set; }

        IHandler<SaveFileParameters, SaveFileResponse> SaveFileHandler { get; set; }

        IHandler<SelectColorParameters, SelectColorResponse> SelectColorHandler { get; set; }
    }
}
