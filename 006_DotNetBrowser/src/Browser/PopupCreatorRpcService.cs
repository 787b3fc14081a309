using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Handlers;
using DotNetBrowser.Browser.Internal.Rpc;
using DotNetBrowser.Geometry;
using DotNetBrowser.Handlers;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.PopupCreator
{
    /// <summary>
    /// Popups of the browser's pages. The engine asks whether to create a popup, then hands over
    /// the id of the popup browser it created, which becomes a browser of the same profile.
    /// </summary>
    internal class PopupCreatorRpcService : RpcServiceBase<IPopupCreatorCommands, IPopupCreatorCallbacks>,
        IPopupCreatorCallbacks
    {
        private readonly IBrowserImpl browser;

        public PopupCreatorRpcService(IBrowserImpl browser, IConnection connection)
            : this(browser, connection, new PopupCreatorCommands(connection, browser.Id, null), new PopupCreatorCallbacks())
        {
        }

        public PopupCreatorRpcService(IBrowserImpl browser, IConnection connection, IPopupCreatorCommands commands,
                                      IRpcCallbacksStub<IPopupCreatorCommands, IPopupCreatorCallbacks> callbacks)
            : base(connection, commands, callbacks, true)
        {
            this.browser = browser;
            Callbacks.Implementation = this;
            // Every popup the engine creates must become a browser here, so both callbacks are
            // answered whether or not handlers are set.
            Commands.OnCreatePopup.SubscriptionEnabled = true;
            Commands.OnOpenPopup.SubscriptionEnabled = true;
        }

        /// <summary>
        /// Without a handler every popup is created.
        /// </summary>
        public IHandler<CreatePopupParameters, CreatePopupResponse> CreatePopupHandler { get; set; }

        public IHandler<OpenPopupParameters> OpenPopupHandler { get; set; }

        public CreatePopup.Types.Response OnCreatePopup(CreatePopup.Types.Request request)
        {
            CreatePopupResponse response =
                CreatePopupHandler?.Handle(new CreatePopupParameters(browser, request.TargetName, request.TargetUrl));
            return response == null || response.CreatePopup
                ? new CreatePopup.Types.Response { Create = new Empty() }
                : new CreatePopup.Types.Response { Suppress = new Empty() };
        }

        public OpenPopup.Types.Response OnOpenPopup(OpenPopup.Types.Request request)
        {
            IBrowserImpl popup = browser.CreatePopupBrowser(request.PopupBrowserId);
            OpenPopupHandler?.Handle(new OpenPopupParameters(browser, popup, request.InitialBounds.ToRectangle()));
            return OpenPopup.Types.Response.DefaultInstance;
        }
    }
}
