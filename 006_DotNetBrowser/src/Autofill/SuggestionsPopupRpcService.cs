/*
 * Connects the engine's autofill suggestion popup to the host application. The engine's calls
 * reach the callbacks stub, which forwards them to this object. OnShowPopup asks the user's
 * handler, inside the call, for a chosen suggestion or a cancel, and sends that back as the reply.
 * Popup hidden and updated notifications become .NET events, raised on a task started by
 * EventTaskFactory rather than inside the incoming call. Setting the handler and adding or
 * removing event listeners also change subscription state on the matching command stubs.
 */
using System;
using DotNetBrowser.Autofill.Events;
using DotNetBrowser.Autofill.Handlers;
using DotNetBrowser.Browser;
using DotNetBrowser.Geometry;
using DotNetBrowser.Handlers;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Internals.Ipc.Streams;
using DotNetBrowser.Suggestions.Internal.Rpc;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Autofill
{
    /// <summary>
    /// An RPC service of <see cref="IAutofill"/>: the engine asks the host to show the autofill
    /// suggestions of a form field in its own popup, and tells it when they change or hide.
    /// </summary>
    internal class SuggestionsPopupRpcService :
        RpcServiceBase<ISuggestionsPopupServiceCommands, ISuggestionsPopupServiceCallbacks>,
        ISuggestionsPopupServiceCallbacks,
        IAutofill
    {
        /// <summary>
        /// The browser this popup belongs to; it is passed into every parameters object and event
        /// args, so handlers and listeners can tell which browser raised them.
        /// </summary>
        private readonly IBrowser browser;
        private IHandler<ShowSuggestionsParameters, ShowSuggestionsResponse> showSuggestionsHandler;
        /// <summary>
        /// Private backing delegates for the public events below; WhenPopupHidden and
        /// WhenPopupUpdated invoke them.
        /// </summary>
        private event EventHandler<HideSuggestionsEventArgs> suggestionsHidden;
        private event EventHandler<UpdateSuggestionsEventArgs> suggestionsUpdated;

        public SuggestionsPopupRpcService(IBrowserImpl browser, IConnection connection)
            : base(connection, new SuggestionsPopupServiceCommands(connection, browser.Id),
                new SuggestionsPopupServiceCallbacks())
        {
            this.browser = browser;
            // Makes the callbacks stub forward the engine's incoming calls to the OnShowPopup,
            // WhenPopupHidden and WhenPopupUpdated methods of this object.
            Callbacks.Implementation = this;
        }

        /// <summary>
        /// The engine asks for the popup only while a handler is set.
        /// </summary>
        public IHandler<ShowSuggestionsParameters, ShowSuggestionsResponse> ShowSuggestionsHandler
        {
            get => showSuggestionsHandler;
            set
            {
                showSuggestionsHandler = value;
                // Assigning null switches the OnShowPopup subscription off, and any non-null
                // handler switches it on, so the flag always follows the field.
                Commands.OnShowPopup.SubscriptionEnabled = showSuggestionsHandler != null;
            }
        }

        public event EventHandler<HideSuggestionsEventArgs> SuggestionsHidden
        {
            add
            {
                suggestionsHidden += value;
                // Each add raises the stub's subscription count by one, whatever handler is added.
                // Removal goes through Unsubscribe, which takes the backing field by ref so it can
                // take the handler out of it.
                Commands.WhenPopupHidden.SubscriptionCount++;
            }
            remove
            {
                Commands.WhenPopupHidden.Unsubscribe(ref suggestionsHidden, value);
            }
        }

        public event EventHandler<UpdateSuggestionsEventArgs> SuggestionsUpdated
        {
            add
            {
                suggestionsUpdated += value;
                // Counted the same way as SuggestionsHidden, on the WhenPopupUpdated stub.
                Commands.WhenPopupUpdated.SubscriptionCount++;
            }
            remove
            {
                Commands.WhenPopupUpdated.Unsubscribe(ref suggestionsUpdated, value);
            }
        }

        /// <summary>
        /// A null response, or no handler, cancels the popup.
        /// </summary>
        public ShowPopup.Types.Response OnShowPopup(ShowPopup.Types.Request request)
        {
            // Builds the handler's input from the request: it converts the suggestion list and the
            // location, casts the popup type to the public enum by its number, and passes the
            // scale factor through unchanged.
            var parameters = new ShowSuggestionsParameters(browser, request.Suggestions.Suggestion.ToSuggestions(),
                request.Location.ToPoint(), (SuggestionsPopupType) request.PopupType, request.ScaleFactor);
            // The handler runs synchronously inside this call, and its answer becomes the reply to
            // the engine.
            var response = showSuggestionsHandler?.Handle(parameters);
            // A cancel is sent as an Empty message in the response. Otherwise the suggestion the
            // handler chose is converted back into its RPC form.
            return response == null || response.IsCanceled
                ? new ShowPopup.Types.Response {Cancel = new Empty()}
                : new ShowPopup.Types.Response {Accept = response.Suggestion.ToSuggestionRpc()};
        }

        /// <summary>
        /// The null-conditional call skips raising the event when no listener is attached; the
        /// request carries nothing that is read.
        /// </summary>
        public void WhenPopupHidden(SuggestionsHidden request) =>
            EventTaskFactory.StartNew(() => suggestionsHidden?.Invoke(this, new HideSuggestionsEventArgs(browser)));

        public void WhenPopupUpdated(SuggestionsUpdated request)
        {
            // The suggestions are converted before the task starts, so the task uses an already
            // built list rather than reading the request message later.
            var suggestions = request.Suggestions.Suggestion.ToSuggestions();
            EventTaskFactory.StartNew(() =>
                suggestionsUpdated?.Invoke(this, new UpdateSuggestionsEventArgs(browser, suggestions)));
        }
    }
}
