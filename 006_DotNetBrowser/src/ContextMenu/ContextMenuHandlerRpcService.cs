/*
 * Answers the remote side's requests to show a context menu by passing them to an optional user
 * handler and turning its answer into a reply. Setting Handler also switches the request
 * subscription on or off, so requests only flow while a handler is set. For each request, the
 * location is mapped out of scaled coordinates when the browser can supply a widget. The request
 * fields are then wrapped into ShowContextMenuParameters and handed to the handler. A chosen menu
 * item becomes a SelectContextMenuItem reply, and every other outcome becomes Cancel.
 */
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Handlers;
using DotNetBrowser.Browser.Mappers;
using DotNetBrowser.Browser.Widgets;
using DotNetBrowser.ContextMenu.Internal.Rpc;
using DotNetBrowser.Geometry;
using DotNetBrowser.Handlers;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Media;
using DotNetBrowser.SpellCheck;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.ContextMenu
{
    internal class ContextMenuHandlerRpcService
        : RpcServiceBase<IContextMenuServiceCommands, IContextMenuServiceCallbacks>, IContextMenuServiceCallbacks
    {
        private readonly IBrowserImpl browser;
        private readonly IWidgetsProvider widgetsProvider;
        private IHandler<ShowContextMenuParameters, ShowContextMenuResponse> contextMenuHandler;

        public IHandler<ShowContextMenuParameters, ShowContextMenuResponse> Handler
        {
            get => contextMenuHandler;
            set
            {
                contextMenuHandler = value;
                // The subscription follows whether a handler is present, so assigning null stops
                // the service from receiving show-menu requests.
                Commands.OnShowContextMenu.SubscriptionEnabled = contextMenuHandler != null;
            }
        }

        public ContextMenuHandlerRpcService(IBrowserImpl browser, IConnection connection)
            : this(browser, connection,
                new ContextMenuServiceCommands(connection, browser.Id), new ContextMenuServiceCallbacks())
        {
        }

        public ContextMenuHandlerRpcService(IBrowserImpl browser, IConnection connection,
                                            IContextMenuServiceCommands commands,
                                            IRpcCallbacksStub<IContextMenuServiceCommands, IContextMenuServiceCallbacks> callbacks)
            : base(connection, commands, callbacks, true)
        {
            this.browser = browser;
            // This is null when the browser does not implement IWidgetsProvider, and locations
            // then pass through unscaled.
            widgetsProvider = browser as IWidgetsProvider;
            // Registering this instance as the callback implementation routes incoming calls to
            // OnShowContextMenu.
            Callbacks.Implementation = this;
        }

        public ShowContextMenu.Types.Response OnShowContextMenu(ShowContextMenu.Types.Request request)
        {
            // Without a handler the menu is cancelled rather than shown.
            if (contextMenuHandler == null)
            {
                return new ShowContextMenu.Types.Response { Cancel = new Empty() };
            }

            var location = request.Location.ToPoint();
            // If there is no provider or no widget, the chain yields null and the location from
            // the request is kept unchanged.
            location = widgetsProvider?.GetWidget()?.FromScaledLocation(location) ?? location;
            var parameters = new ShowContextMenuParameters(
                browser, location, request.LinkUrl, request.LinkText, request.SrcUrl,
                request.PageUrl, request.FrameUrl, request.IsMainFrame, request.SelectedText,
                request.FrameCharset, request.MediaType.ToPublic(), request.ExtensionMenuItem?.ToMenuItems(),
                request.SpellCheckMenu?.ToSpellCheckMenu());
            var response = contextMenuHandler.Handle(parameters);
            // A null response, or one with no selected item, falls through to the Cancel reply
            // below.
            if (response?.SelectedItem != null)
            {
                return new ShowContextMenu.Types.Response
                {
                    SelectContextMenuItem = response.SelectedItem.ToMenuItemRpc()
                };
            }

            return new ShowContextMenu.Types.Response { Cancel = new Empty() };
        }

        protected override void PerformDisposing()
        {
            // Clearing the handler before base disposal makes any later OnShowContextMenu call
            // take the Cancel path.
            contextMenuHandler = null;
            base.PerformDisposing();
        }
    }
}
