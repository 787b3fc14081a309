/*
 * Settable handlers for alert, before-unload, confirm and prompt dialogs; types match
 * IDefaultJsDialogs, so defaults can be assigned directly.
 */
namespace DotNetBrowser.Browser.Dialogs
{
    using DotNetBrowser.Browser.Dialogs.Handlers;
    using DotNetBrowser.Handlers;

    public interface IJsDialogs : IAutoDisposable
    {
        IHandler<AlertParameters> AlertHandler { get; set; }

        IHandler<BeforeUnloadParameters, BeforeUnloadResponse> BeforeUnloadHandler { get; set; }

        IHandler<ConfirmParameters, ConfirmResponse> ConfirmHandler { get; set; }

        IHandler<PromptParameters, PromptResponse> PromptHandler { get; set; }
    }
}
