/*
 * Starts casting the content or the screen to a receiver, optionally with ScreenCastOptions, each
 * yielding an ICastSession asynchronously. A settable handler answers presentation start requests.
 */
namespace DotNetBrowser.Cast
{
    using System.Threading.Tasks;
    using DotNetBrowser.Cast.Handlers;
    using DotNetBrowser.Handlers;

    public interface ICast
    {
        IHandler<StartPresentationParameters, StartPresentationResponse> StartPresentationHandler { get; set; }

        Task<ICastSession> CastContent(IMediaReceiver receiver);

        Task<ICastSession> CastScreen(IMediaReceiver receiver);

        Task<ICastSession> CastScreen(IMediaReceiver receiver, ScreenCastOptions options);

        PresentationRequest DefaultPresentationRequest();
    }
}
