/*
 * Represents an installed extension within a profile and forwards queries about it over the
 * connection. Name and HasAction block on a command keyed by the extension Id. GetAction hands out
 * the per-browser action object, but only for browsers of the same profile. Assigning a popup
 * handler switches on popup notifications. Those notifications arrive through
 * OnOpenExtensionPopup, which registers this instance as its callbacks implementation.
 */
using System;
using System.Threading.Tasks;

using DotNetBrowser.Browser;
using DotNetBrowser.Extensions;
using DotNetBrowser.Extensions.Handlers;
using DotNetBrowser.Extensions.Internal;
using DotNetBrowser.Extensions.Internal.Rpc;
using DotNetBrowser.Handlers;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Profile;
using DotNetBrowser.Util;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Extensions
{
    internal class ExtensionRpcService : RpcServiceBase<IExtensionCommands, IExtensionCallbacks>, IExtensionCallbacks,
        IRepositoryItem<ExtensionId>, IExtensionImpl, IExtension
    {
        private IHandler<OpenExtensionPopupParameters> openExtensionPopupHandler;

        public IProfileImpl Profile { get; }

        public bool HasAction => Commands.HasAction(Id).WaitResult().Value;

        public ExtensionId Id { get; }

        IProfile IExtension.Profile => Profile;

        public string Name => Commands.GetName(Id).WaitResult().Value;

        string IExtension.Id => Id.Value;

        public IHandler<OpenExtensionPopupParameters> OpenExtensionPopupHandler
        {
            get => openExtensionPopupHandler;
            set
            {
                openExtensionPopupHandler = value;
                // Notifications are enabled only while a handler is set, so clearing it to null
                // turns them off.
                Commands.OnOpenExtensionPopup.SubscriptionEnabled = openExtensionPopupHandler != null;
            }
        }

        public ExtensionRpcService(ExtensionId id, IProfileImpl profile, IConnection connection)
            : this(id, profile, connection, new ExtensionCommands(connection, id), new ExtensionCallbacks())
        {
        }

        public ExtensionRpcService(ExtensionId id, IProfileImpl profile, IConnection connection,
            IExtensionCommands commands, IRpcCallbacksStub<IExtensionCommands, IExtensionCallbacks> callbacks)
            : base(connection, commands, callbacks, true)
        {
            Id = id;
            Profile = profile;
            Callbacks.Implementation = this;
        }

        public IExtensionAction GetAction(IBrowser browser)
        {
            // An extension without an action returns null before the browser argument is even
            // checked.
            if (!HasAction)
            {
                return null;
            }

            // The browser must be the concrete BrowserRpcService, because only that type can
            // produce the action object.
            Validations.Object.TypeOf<BrowserRpcService>(browser, nameof(browser));
            // A browser whose profile Id differs from this extension's profile also gets null.
            if (browser is BrowserRpcService b && Equals(b.Profile.Id, Profile.Id))
            {
                return b.GetExtensionAction(this);
            }

            return null;
        }

        /// <summary>
        /// The response is always empty, whether or not a handler is set. Returning early without a
        /// handler avoids creating a browser object for the popup.
        /// </summary>
        public OpenExtensionPopup.Types.Response OnOpenExtensionPopup(OpenExtensionPopup.Types.Request request)
        {
            var response = new OpenExtensionPopup.Types.Response();
            if (openExtensionPopupHandler == null)
            {
                return response;
            }

            // Wraps the popup browser named in the request, using this extension's profile and the
            // engine's rendering mode, so the handler receives a usable browser.
            var browser = BrowserRpcService.Create(Profile, request.PopupBrowserId, Profile.Engine.RenderingMode, false);
            openExtensionPopupHandler?.Handle(new OpenExtensionPopupParameters(browser, request.Url, this));

            return response;
        }

        /// <summary>
        /// Removal goes through the profile's extension collection rather than a command on this
        /// object.
        /// </summary>
        public Task<bool> Uninstall() => Profile.Extensions.Uninstall(this);
    }
}
