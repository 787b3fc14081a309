/*
 * Routes JavaScript dialog requests (alert, confirm, prompt, before-unload) from the RPC callbacks
 * to handlers set through IJsDialogs. Each setter stores its handler and enables the matching
 * command subscription only for a non-null value. The callbacks build parameters with the owning
 * browser, call the handler and map its result to a protobuf response, falling back to false or
 * Cancel when there is no answer. The before-unload path also raises the Unloaded event with the
 * final decision, and disposal drops that event's subscribers.
 */
using DotNetBrowser.Browser.Dialogs;
using DotNetBrowser.Browser.Dialogs.Handlers;
using DotNetBrowser.Handlers;
using DotNetBrowser.Internals;
using DotNetBrowser.Js.Internal.Rpc;
using Google.Protobuf.WellKnownTypes;
using System;

namespace DotNetBrowser.Browser.Dialogs
{
    internal class JsDialogsRpcService :
        RpcServiceBase<IJsDialogsCommands, IJsDialogsCallbacks>,
        IJsDialogsCallbacks,
        IJsDialogs
    {
        private readonly IBrowserImpl browser;

        #region IJsDialogs Implementation

        public IHandler<AlertParameters> AlertHandler
        {
            get => alertHandler;
            set
            {
                alertHandler = value;
                Commands.OnShowAlert.SubscriptionEnabled = alertHandler != null;
            }
        }

        /// <summary>
        /// Raised from OnBeforeUnload with the final unload decision, even when the handler throws.
        /// </summary>
        public event EventHandler<bool> Unloaded;

        public IHandler<BeforeUnloadParameters, BeforeUnloadResponse> BeforeUnloadHandler
        {
            get => beforeUnloadHandler;
            set
            {
                beforeUnloadHandler = value;
                // Assigning null turns the OnBeforeUnload subscription off, like the other setters
                // here.
                Commands.OnBeforeUnload.SubscriptionEnabled = beforeUnloadHandler != null;
            }
        }

        public IHandler<ConfirmParameters, ConfirmResponse> ConfirmHandler
        {
            get => confirmationHandler;
            set
            {
                confirmationHandler = value;
                Commands.OnShowConfirm.SubscriptionEnabled = confirmationHandler != null;
            }
        }

        public IHandler<PromptParameters, PromptResponse> PromptHandler
        {
            get => promptHandler;
            set
            {
                promptHandler = value;
                Commands.OnShowPrompt.SubscriptionEnabled = promptHandler != null;
            }
        }

        #endregion

        public JsDialogsRpcService(IBrowserImpl browser, Internals.Ipc.Connections.IConnection connection) :
            this(browser, connection, new JsDialogsCommands(connection, browser.Id, null), new JsDialogsCallbacks())
        {
        }

        public JsDialogsRpcService(IBrowserImpl browser, Internals.Ipc.Connections.IConnection connection,
                                 IJsDialogsCommands commands, Internals.Ipc.IRpcCallbacksStub<IJsDialogsCommands, IJsDialogsCallbacks> callbacks) :
            base(connection, commands, callbacks, true)
        {
            this.browser = browser;
            // Makes this instance the callbacks stub's Implementation, through which the
            // IJsDialogsCallbacks methods below are reached.
            Callbacks.Implementation = this;
        }

        #region IJsDialogsCallbacks Implementation
        public BeforeUnload.Types.Response OnBeforeUnload(BeforeUnload.Types.Request request)
        {
            // request.Reload picks the cause: true maps to ReloadCurrentPage and false to
            // LoadOtherPage.
            var parameters = new BeforeUnloadParameters(browser, request.Title, request.Message,
                request.Reload ? BeforeUnloadCause.ReloadCurrentPage : BeforeUnloadCause.LoadOtherPage, request.LeaveActionText, request.StayActionText);
            // Starts as false, so a throwing handler still reports false to Unloaded and nothing
            // overwrites it.
            bool unload = false;
            try
            {
                var response = beforeUnloadHandler?.Handle(parameters);
                unload = response?.Unload ?? false;
            }
            finally
            {
                // Inside finally, the event fires whether the handler returned or threw. After a
                // throw, the exception keeps propagating once the subscribers have run. Example: a
                // handler answering Unload = true gives true to both the event and the response,
                // and no handler gives false to both.
                Unloaded?.Invoke(this, unload);
            }
            return new BeforeUnload.Types.Response()
            {
                Unload = unload
            };
        }

        public ShowAlert.Types.Response OnShowAlert(ShowAlert.Types.Request request)
        {
            var parameters = new AlertParameters(browser, request.Url, request.Title, request.Message, request.OkActionText);
            // No result is read from the handler, and the same default response is returned even
            // when no handler is set.
            alertHandler?.Handle(parameters);
            return ShowAlert.Types.Response.DefaultInstance;
        }

        public ShowConfirm.Types.Response OnShowConfirm(ShowConfirm.Types.Request request)
        {
            var parameters = new ConfirmParameters(browser, request.Url, request.Title, request.Message, request.OkActionText, request.CancelActionText);
            var response = confirmationHandler?.Handle(parameters);
            // Confirm answers Ok = false when there is no handler or the response is null.
            return new ShowConfirm.Types.Response()
            {
                Ok = response?.Confirm ?? false
            };
        }

        public ShowPrompt.Types.Response OnShowPrompt(ShowPrompt.Types.Request request)
        {
            var parameters = new PromptParameters(browser, request.Url, request.Title, request.Message, request.Text, request.OkActionText, request.CancelActionText);
            var response = promptHandler?.Handle(parameters);
            var prompt = new ShowPrompt.Types.Response();
            // Same rule as the file dialogs: a missing handler or null response sends Cancel, and
            // only a non-canceled response supplies EnterText.
            if (response?.Canceled ?? true)
            {
                prompt.Cancel = new Empty();
            }
            else
            {
                prompt.EnterText = response.Text;
            }
            return prompt;
        }

        #endregion

        protected override void PerformDisposing()
        {
            // Clearing the event before base disposal drops every subscriber, so a later
            // OnBeforeUnload call would raise nothing.
            Unloaded = null;
            base.PerformDisposing();

        }

        /// <summary>
        /// Backing fields for the handler properties. Null means no handler, and the callbacks then
        /// use their default answers.
        /// </summary>
        private IHandler<AlertParameters> alertHandler;
        private IHandler<BeforeUnloadParameters, BeforeUnloadResponse> beforeUnloadHandler;
        private IHandler<ConfirmParameters, ConfirmResponse> confirmationHandler;
        private IHandler<PromptParameters, PromptResponse> promptHandler;
    }
}
