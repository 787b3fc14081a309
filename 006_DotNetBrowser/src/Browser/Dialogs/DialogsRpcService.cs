/*
 * Connects browser-side dialog requests (folder, single file, multiple files, save, PDF save,
 * external app, form repost, color) to handlers assigned through the IDialogs properties. Each
 * property setter stores its handler and turns the matching command's SubscriptionEnabled flag on
 * for a non-null handler and off for null. Incoming requests reach the IDialogsCallbacks methods.
 * Each method wraps the request fields and the owning browser in a parameters object, calls the
 * stored handler, and turns its result into a protobuf response. With no handler, or a null
 * result, every callback answers negatively, either with a Cancel case or a false flag.
 */
using System.Linq;
using DotNetBrowser.Browser.Dialogs.Handlers;
using DotNetBrowser.Browser.Dialogs.Internal.Rpc;
using DotNetBrowser.Handlers;
using DotNetBrowser.Internals;
using DotNetBrowser.Ui;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Browser.Dialogs
{
    /// <summary>
    /// One instance serves both sides: client code sets handlers through IDialogs, and the
    /// constructor registers the same object as the IDialogsCallbacks implementation that answers
    /// requests.
    /// </summary>
    internal class DialogsRpcService :
        RpcServiceBase<IDialogsCommands, IDialogsCallbacks>,
        IDialogsCallbacks,
        IDialogs
    {
        /// <summary>
        /// The owning browser, handed to every parameters object built in the callbacks below.
        /// </summary>
        private readonly IBrowserImpl browser;

        #region IDialogs Implementation

        public IHandler<OpenDirectoryParameters, OpenDirectoryResponse> OpenDirectoryHandler
        {
            get => openDirectoryHandler;
            // Stores the handler first, then enables the OnOpenFolder subscription only for a
            // non-null value, so assigning null disables it again. Every handler property below
            // follows this pattern with its own command.
            set
            {
                openDirectoryHandler = value;
                Commands.OnOpenFolder.SubscriptionEnabled = openDirectoryHandler != null;
            }
        }

        public IHandler<OpenExternalAppParameters, OpenExternalAppResponse> OpenExternalAppHandler
        {
            get => openExternalAppHandler;
            set
            {
                openExternalAppHandler = value;
                Commands.OnOpenExternalApp.SubscriptionEnabled = openExternalAppHandler != null;
            }
        }

        public IHandler<OpenFileParameters, OpenFileResponse> OpenFileHandler
        {
            get => openFileHandler;
            set
            {
                openFileHandler = value;
                Commands.OnOpenFile.SubscriptionEnabled = openFileHandler != null;
            }
        }

        public IHandler<OpenMultipleFilesParameters, OpenMultipleFilesResponse> OpenMultipleFilesHandler
        {
            get => openMultipleFilesHandler;
            set
            {
                openMultipleFilesHandler = value;
                Commands.OnOpenFiles.SubscriptionEnabled = openMultipleFilesHandler != null;
            }
        }

        public IHandler<RepostFormParameters, RepostFormResponse> RepostFormHandler
        {
            get => repostFormHandler;
            set
            {
                repostFormHandler = value;
                Commands.OnBeforeFormRepost.SubscriptionEnabled = repostFormHandler != null;
            }
        }

        public IHandler<SaveAsPdfParameters, SaveAsPdfResponse> SaveAsPdfHandler
        {
            get => saveAsPdfHandler;
            set
            {
                saveAsPdfHandler = value;
                Commands.OnSaveAsPdf.SubscriptionEnabled = saveAsPdfHandler != null;
            }
        }

        public IHandler<SaveFileParameters, SaveFileResponse> SaveFileHandler
        {
            get => saveFileHandler;
            set
            {
                saveFileHandler = value;
                Commands.OnSaveFile.SubscriptionEnabled = saveFileHandler != null;
            }
        }

        public IHandler<SelectColorParameters, SelectColorResponse> SelectColorHandler
        {
            get => selectColorHandler;
            set
            {
                selectColorHandler = value;
                Commands.OnSelectColor.SubscriptionEnabled = selectColorHandler != null;
            }
        }

        #endregion

        /// <summary>
        /// Convenience constructor that builds the default commands and callbacks stubs for this
        /// browser's id and delegates to the full constructor.
        /// </summary>
        public DialogsRpcService(IBrowserImpl browser, Internals.Ipc.Connections.IConnection connection) :
            this(browser, connection, new DialogsCommands(connection, browser.Id, null), new DialogsCallbacks())
        {
        }

        /// <summary>
        /// Takes the commands and callbacks stubs as arguments, so implementations other than the
        /// defaults can be supplied.
        /// </summary>
        public DialogsRpcService(IBrowserImpl browser, Internals.Ipc.Connections.IConnection connection,
                                 IDialogsCommands commands, Internals.Ipc.IRpcCallbacksStub<IDialogsCommands, IDialogsCallbacks> callbacks) :
            base(connection, commands, callbacks, true)
        {
            this.browser = browser;
            // Makes this instance the callbacks stub's Implementation, which is how the
            // IDialogsCallbacks methods below are reached.
            Callbacks.Implementation = this;
        }

        #region IDialogsCallbacks Implementation

        public BeforeFormRepost.Types.Response OnBeforeFormRepost(BeforeFormRepost.Types.Request request)
        {
            var parameters = new RepostFormParameters(browser, request.Title, request.Message, request.RepostActionText, request.CancelActionText);
            // A missing handler leaves response null, and the ?? false below then answers Repost =
            // false.
            var response = repostFormHandler?.Handle(parameters);
            return new BeforeFormRepost.Types.Response()
            {
                Repost = response?.RepostForm ?? false
            };
        }

        public OpenExternalApp.Types.Response OnOpenExternalApp(OpenExternalApp.Types.Request request)
        {
            // As with repost, a missing handler or null response answers Open = false.
            var response = openExternalAppHandler?.Handle(new OpenExternalAppParameters(browser, request.Url, request.Title, request.Message, request.OpenActionText, request.CancelActionText));
            var result = new OpenExternalApp.Types.Response() { Open = response?.Opened ?? false };
            return result;
        }

        public OpenFile.Types.Response OnOpenFile(OpenFile.Types.Request request)
        {
            // SuggestedDirectory is a wrapper message, so ?.Value passes null to the handler when
            // the request carries none.
            var response = openFileHandler?.Handle(new OpenFileParameters(browser, request.SuggestedDirectory?.Value, request.FilterDescription, request.AcceptableExtension));
            var open = new OpenFile.Types.Response();
            // The ?? true sends a missing handler and a null response down the Cancel branch, just
            // like an explicit cancel. Only a non-null, non-canceled response reaches
            // SelectedFile. Example: no handler gives response null, null ?? true is true, and the
            // reply is Cancel = Empty.
            if (response?.Canceled ?? true)
            {
                open.Cancel = new Empty();
            }
            else
            {
                // Sets the OpenFile case of the response. The Cancel case above is the other
                // choice, so each reply carries exactly one of them.
                open.OpenFile = new Io.Internal.Rpc.FilePath { Value = response.SelectedFile };
            }
            return open;
        }

        public OpenFiles.Types.Response OnOpenFiles(OpenFiles.Types.Request request)
        {
            var response = openMultipleFilesHandler?.Handle(new OpenMultipleFilesParameters(browser, request.FilterDescription, request.AcceptableExtension));
            var open = new OpenFiles.Types.Response();
            if (response?.Canceled ?? true)
            {
                open.Cancel = new Empty();
            }
            else
            {
                open.OpenFiles = new Io.Internal.Rpc.FilePathList();
                // Each selected path becomes its own FilePath entry, in the order the handler's
                // SelectedFiles enumerates them.
                open.OpenFiles.FilePath.AddRange(response.SelectedFiles.Select(file => new Io.Internal.Rpc.FilePath { Value = file }));
            }
            return open;
        }

        public OpenFolder.Types.Response OnOpenFolder(OpenFolder.Types.Request request)
        {
            var response = openDirectoryHandler?.Handle(new OpenDirectoryParameters(browser, request.SuggestedDirectory?.Value));
            var open = new OpenFolder.Types.Response();
            // Follows the same cancel rule as OnOpenFile. A directory is returned only from a
            // non-canceled response.
            if (response?.Canceled ?? true)
            {
                open.Cancel = new Empty();
            }
            else
            {
                open.OpenFolder = new Io.Internal.Rpc.FolderPath { Value = response.SelectedDirectory };
            }
            return open;
        }

        public SaveAsPdf.Types.Response OnSaveAsPdf(SaveAsPdf.Types.Request request)
        {
            // Both suggestions are optional wrappers in the request and reach the handler as null
            // when absent.
            var parameters = new SaveAsPdfParameters(browser, request.SuggestedFileName?.Value, request.SuggestedDirectory?.Value);
            var response = saveAsPdfHandler?.Handle(parameters);
            var save = new SaveAsPdf.Types.Response();
            // The cancel rule here matches the other file callbacks, and the chosen path goes into
            // the SaveFile case.
            if (response?.Canceled ?? true)
            {
                save.Cancel = new Empty();
            }
            else
            {
                save.SaveFile = new Io.Internal.Rpc.FilePath { Value = response.SelectedFile };
            }

            return save;
        }

        public SaveFile.Types.Response OnSaveFile(SaveFile.Types.Request request)
        {
            // ToList copies the repeated extension field into a separate list for the parameters
            // object. AcceptAll is passed through unchanged.
            var parameters = new SaveFileParameters(browser, request.SuggestedFileName?.Value, request.SuggestedDirectory?.Value, request.FilterDescription, request.AcceptableExtension.ToList(), request.AcceptAll);
            var response = saveFileHandler?.Handle(parameters);
            var save = new SaveFile.Types.Response();
            // A missing handler, a null response or a canceled one all answer Cancel. Otherwise
            // SelectedFile is sent as the save path.
            if (response?.Canceled ?? true)
            {
                save.Cancel = new Empty();
            }
            else
            {
                save.SaveFile = new Io.Internal.Rpc.FilePath { Value = response.SelectedFile };
            }

            return save;
        }

        public SelectColor.Types.Response OnSelectColor(SelectColor.Types.Request request)
        {
            // DefaultColor is converted to the public color type before the handler sees it.
            var response = selectColorHandler?.Handle(new SelectColorParameters(browser, request.DefaultColor.ToColor()));
            var select = new SelectColor.Types.Response();
            // The switch is on a nullable action. A null response (no handler or a null result)
            // and any action other than the two listed fall to default and answer Cancel.
            switch (response?.ResponseAction)
            {
                case SelectColorResponse.Action.SelectColor:
                    // Only the SelectColor action carries a color, converted back to its RPC form.
                    // ShowDialog answers with an empty marker instead.
                    select.SelectColor = response.SelectedColor.ToColorRpc();
                    break;
                case SelectColorResponse.Action.ShowDialog:
                    select.ShowDialog = new Empty();
                    break;
                default:
                    select.Cancel = new Empty();
                    break;
            }
            return select;
        }

        #endregion

        /// <summary>
        /// Backing fields for the handler properties. Null means no handler, which every callback
        /// treats as a cancel or a false answer.
        /// </summary>
        private IHandler<OpenDirectoryParameters, OpenDirectoryResponse> openDirectoryHandler;
        private IHandler<OpenExternalAppParameters, OpenExternalAppResponse> openExternalAppHandler;
        private IHandler<OpenFileParameters, OpenFileResponse> openFileHandler;
        private IHandler<OpenMultipleFilesParameters, OpenMultipleFilesResponse> openMultipleFilesHandler;
        private IHandler<RepostFormParameters, RepostFormResponse> repostFormHandler;
        private IHandler<SaveAsPdfParameters, SaveAsPdfResponse> saveAsPdfHandler;
        private IHandler<SaveFileParameters, SaveFileResponse> saveFileHandler;
        private IHandler<SelectColorParameters, SelectColorResponse> selectColorHandler;
    }
}
