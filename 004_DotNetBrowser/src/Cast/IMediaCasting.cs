/*
 * Entry point that groups cast sessions, media receivers and screens.
 */
namespace DotNetBrowser.Cast
{
    public interface IMediaCasting
    {
        ICastSessions CastSessions { get; }

        IMediaReceivers Receivers { get; }

        IScreens Screens { get; }
    }
}
