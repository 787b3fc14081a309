/*
 * Read-only built-in handlers for the four JavaScript dialogs: alert, before-unload, confirm and
 * prompt.
 */
namespace DotNetBrowser.Browser.Dialogs
{
    using DotNetBrowser.Browser.Dialogs.Handlers;
    using DotNetBrowser.Handlers;

    internal interface IDefaultJsDialogs
    {
        /// <summary>
        /// Alert takes parameters only and returns no response, unlike the other three.
        /// </summary>
        IHandler<AlertParameters> DefaultAlertHandler { get; }

        IHandler<BeforeUnloadParameters, BeforeUnloadResponse> DefaultBeforeUnloadHandler { get; }

        IHandler<ConfirmParameters, ConfirmResponse> DefaultConfirmHandler { get; }

        IHandler<PromptParameters, PromptResponse> DefaultPromptHandler { get; }
    }
}
