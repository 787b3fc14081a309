/*
 * Starts casting for one browser by filling a StartCastingRequest with one source (this browser's
 * content, a screen picker, or a given screen) and the profile, browser and receiver ids, then
 * handing it to the profile's cast sessions, which create and track the session object. It also
 * answers the engine's start-presentation callback: the constructor registers this object as the
 * callbacks' implementation, and the handler setter keeps the callback subscription on only while
 * a handler is set. The discovered and start-failed notifications are left to the profile's cast
 * sessions.
 */
using System.Linq;
using System.Threading.Tasks;
using DotNetBrowser.Browser;
using DotNetBrowser.Cast.Handlers;
using DotNetBrowser.Cast.Internal.Rpc;
using DotNetBrowser.Handlers;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Util;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Cast
{
    /// <summary>
    /// Casting of one browser: its content or a screen goes to a media receiver through the
    /// profile's cast sessions, and the page's presentation requests go to the handler.
    /// </summary>
    internal class CastImpl : RpcServiceBase<ICastSessionsCommands, ICastSessionsCallbacks>, ICast, ICastSessionsCallbacks
    {
        /// <summary>
        /// Supplies the ids, profile, frames and default presentation request used by every call
        /// here.
        /// </summary>
        private readonly IBrowserImpl browser;
        /// <summary>
        /// Null until a handler is set; while null, the start-presentation subscription stays off.
        /// </summary>
        private IHandler<StartPresentationParameters, StartPresentationResponse> startPresentationHandler;

        /// <summary>
        /// Binds the commands to the browser's id, where CastSessionsRpcService binds its commands
        /// to the profile's id.
        /// </summary>
        public CastImpl(IBrowserImpl browser, IConnection connection)
            : this(browser, connection, new CastSessionsCommands(connection, browser.Id, null), new CastSessionsCallbacks())
        {
        }

        public CastImpl(IBrowserImpl browser, IConnection connection, ICastSessionsCommands commands,
                        IRpcCallbacksStub<ICastSessionsCommands, ICastSessionsCallbacks> callbacks)
            : base(connection, commands, callbacks, true)
        {
            this.browser = browser;
            // Without this, CastSessionsCallbacks has no implementation, drops notifications and
            // returns null for start-presentation.
            Callbacks.Implementation = this;
        }

        public IHandler<StartPresentationParameters, StartPresentationResponse> StartPresentationHandler
        {
            get => startPresentationHandler;
            set
            {
                startPresentationHandler = value;
                // Setting null turns the subscription off again, so the engine stops asking while
                // nobody can answer.
                Commands.OnStartPresentation.SubscriptionEnabled = startPresentationHandler != null;
            }
        }

        /// <summary>
        /// Only the source is set here; StartCasting adds the ids.
        /// </summary>
        public Task<ICastSession> CastContent(IMediaReceiver receiver) =>
            StartCasting(receiver, new StartCastingRequest { Browser = new Empty() });

        public Task<ICastSession> CastScreen(IMediaReceiver receiver) =>
            StartCasting(receiver, new StartCastingRequest { ShowScreenPicker = new Empty() });

        /// <summary>
        /// WithAudio is true only for AudioMode.Cast; any other mode sends the screen without
        /// audio.
        /// </summary>
        public Task<ICastSession> CastScreen(IMediaReceiver receiver, ScreenCastOptions options) =>
            StartCasting(receiver, new StartCastingRequest
            {
                Screen = new Internal.Rpc.ScreenCastOptions
                {
                    ScreenId = options.Screen.Id,
                    WithAudio = options.AudioMode == AudioMode.Cast
                }
            });

        public PresentationRequest DefaultPresentationRequest() => ToPublic(browser.DefaultPresentationRequest());

        /// <summary>
        /// Yields Cancel when no handler is set, the handler returns null, or its response is not a
        /// start; otherwise Start carries the receiver's id.
        /// </summary>
        public StartPresentation.Types.Response OnStartPresentation(StartPresentation.Types.Request request)
        {
            IMediaReceivers receivers = browser.Profile.MediaCasting.Receivers;
            StartPresentationResponse response = startPresentationHandler?.Handle(new StartPresentationParameters(browser,
                receivers, receivers.AllAvailable, ToPublic(request.PresentationRequest)));
            // The receiver must implement IRepositoryItem<MediaReceiverId>; any other receiver
            // makes the cast throw InvalidCastException.
            return response?.IsStart == true
                ? new StartPresentation.Types.Response { Start = ((IRepositoryItem<MediaReceiverId>) response.MediaReceiver).Id }
                : new StartPresentation.Types.Response { Cancel = new Empty() };
        }

        /// <summary>
        /// The profile's cast sessions own the events of the sessions; this browser only starts them.
        /// </summary>
        public void WhenCastSessionDiscovered(CastSessionDiscovered request)
        {
        }

        public void WhenCastSessionStartFailed(CastSessionStartFailed request)
        {
        }

        /// <summary>
        /// Writes the ids into the caller's request object before sending it, so the same request
        /// must not be reused for another browser.
        /// </summary>
        private Task<ICastSession> StartCasting(IMediaReceiver receiver, StartCastingRequest request)
        {
            request.ProfileId = browser.Profile.Id;
            request.BrowserId = browser.Id;
            // A null receiver casts to null and then throws NullReferenceException on Id.
            request.ReceiverId = ((IRepositoryItem<MediaReceiverId>) receiver).Id;
            return browser.Profile.MediaCasting.CastSessions.StartCasting(request);
        }

        /// <summary>
        /// The frame is looked up by its id in this browser, and the presentation URLs are copied
        /// into a new list.
        /// </summary>
        private PresentationRequest ToPublic(Internal.Rpc.PresentationRequest request) =>
            new PresentationRequest(request.Origin, browser.Frames.GetById(request.FrameId),
                request.PresentationUrl.ToList(), browser);
    }
}
