/*
 * Builds one instance of each default dialog handler for a BrowserView and exposes them through
 * the IDefaultDialogs and IDefaultJsDialogs properties. Handlers such as the alert, confirm,
 * prompt and file handlers take the view as their parent control, which they use for
 * InvokeInUIThread, as the owner passed to ShowDialog and as the control that gets focus back. The
 * properties are get-only, so the set of handlers is fixed once the constructor has run.
 */
namespace DotNetBrowser.WinForms.Dialogs
{
    using DotNetBrowser.Browser.Dialogs;
    using DotNetBrowser.Browser.Dialogs.Handlers;
    using DotNetBrowser.Handlers;

    /// <summary>
    /// Default Dialogs implementation.
    /// </summary>
    internal class DefaultDialogs : IDefaultDialogs, IDefaultJsDialogs
    {
        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        /// <param name="browserView">BrowserView component instance.</param>
        public DefaultDialogs(BrowserView browserView)
        {
            // Every handler receives the same view instance, so all their dialogs are owned by,
            // and dispatched through, that one control.
            DefaultAlertHandler = new DefaultAlertHandler(browserView);
            DefaultRepostFormHandler = new DefaultRepostFormHandler(browserView);
            DefaultOpenDirectoryHandler = new DefaultOpenDirectoryHandler(browserView);
            DefaultOpenFileHandler = new DefaultOpenFileHandler(browserView);
            DefaultOpenMultipleFilesHandler = new DefaultOpenMultipleFilesHandler(browserView);
            DefaultSaveAsPdfHandler = new DefaultSaveAsPdfHandler(browserView);
            DefaultSaveFileHandler = new DefaultSaveFileHandler(browserView);
            // This is the only handler here built without the view as its parent.
            DefaultSelectColorHandler = new DefaultSelectColorHandler();
            DefaultBeforeUnloadHandler = new DefaultBeforeUnloadHandler(browserView);
            DefaultConfirmHandler = new DefaultConfirmationHandler(browserView);
            DefaultPromptHandler = new DefaultPromptHandler(browserView);
            DefaultOpenExternalAppHandler = new DefaultOpenExternalAppHandler(browserView);
        }

        /// <summary>
        /// Read-only auto-properties: each can be assigned only in the constructor above.
        /// </summary>
        public IHandler<AlertParameters> DefaultAlertHandler { get; }

        public IHandler<BeforeUnloadParameters, BeforeUnloadResponse> DefaultBeforeUnloadHandler { get; }

        public IHandler<ConfirmParameters, ConfirmResponse> DefaultConfirmHandler { get; }

        public IHandler<OpenDirectoryParameters, OpenDirectoryResponse> DefaultOpenDirectoryHandler { get; }

        /// <summary>
        /// Served by the same two-button CustomizableDialog as confirmations, with the parameters'
        /// open text on the OK button.
        /// </summary>
        public IHandler<OpenExternalAppParameters, OpenExternalAppResponse> DefaultOpenExternalAppHandler { get; }

        public IHandler<OpenFileParameters, OpenFileResponse> DefaultOpenFileHandler { get; }

        public IHandler<OpenMultipleFilesParameters, OpenMultipleFilesResponse> DefaultOpenMultipleFilesHandler { get; }

        /// <summary>
        /// The prompt handler returns the text typed into the dialog's input box when the user
        /// presses OK.
        /// </summary>
        public IHandler<PromptParameters, PromptResponse> DefaultPromptHandler { get; }

        public IHandler<RepostFormParameters, RepostFormResponse> DefaultRepostFormHandler { get; }

        public IHandler<SaveAsPdfParameters, SaveAsPdfResponse> DefaultSaveAsPdfHandler { get; }

        public IHandler<SaveFileParameters, SaveFileResponse> DefaultSaveFileHandler { get; }

        public IHandler<SelectColorParameters, SelectColorResponse> DefaultSelectColorHandler { get; }
    }
}
