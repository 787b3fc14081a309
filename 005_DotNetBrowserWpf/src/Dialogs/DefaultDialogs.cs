/*
 * Builds and holds the default handler for each browser dialog kind, exposing them through
 * IDefaultDialogs and IDefaultJsDialogs. All handlers are created once in the constructor and
 * stored in get-only properties, so an instance keeps the same twelve handlers for its whole life.
 */
namespace DotNetBrowser.Wpf.Dialogs
{
    using DotNetBrowser.Browser.Dialogs;
    using DotNetBrowser.Browser.Dialogs.Handlers;
    using DotNetBrowser.Handlers;

    internal class DefaultDialogs : IDefaultDialogs, IDefaultJsDialogs
    {
        /// <summary>
        /// Every handler except the color one receives the same BrowserView as its parent element.
        /// Dialogs that handler shows and the focus it restores are tied to that view.
        /// </summary>
        public DefaultDialogs(BrowserView browserView)
        {
            this.DefaultAlertHandler = new DefaultAlertHandler(browserView);
            this.DefaultRepostFormHandler = new DefaultRepostFormHandler(browserView);
            this.DefaultOpenDirectoryHandler = new DefaultOpenDirectoryHandler(browserView);
            this.DefaultOpenFileHandler = new DefaultOpenFileHandler(browserView);
            this.DefaultOpenMultipleFilesHandler = new DefaultOpenMultipleFilesHandler(browserView);
            this.DefaultSaveAsPdfHandler = new DefaultSaveAsPdfHandler(browserView);
            this.DefaultSaveFileHandler = new DefaultSaveFileHandler(browserView);
            // Takes no parent because it never shows a window of its own; it only tells the engine
            // to show its built-in color dialog.
            this.DefaultSelectColorHandler = new DefaultSelectColorHandler();
            this.DefaultBeforeUnloadHandler = new DefaultBeforeUnloadHandler(browserView);
            this.DefaultConfirmHandler = new DefaultConfirmationHandler(browserView);
            this.DefaultPromptHandler = new DefaultPromptHandler(browserView);
            this.DefaultOpenExternalAppHandler = new DefaultOpenExternalAppHandler(browserView);
        }

        /// <summary>
        /// Properties have no setters, so replacing a default handler means building a different
        /// object rather than reassigning one here.
        /// </summary>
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
}
