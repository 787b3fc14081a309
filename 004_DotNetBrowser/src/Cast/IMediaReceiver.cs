/*
 * A cast target with a name, a state and a disconnection event.
 */
namespace DotNetBrowser.Cast
{
    using System;
    using DotNetBrowser.Cast.Events;

    public interface IMediaReceiver
    {
        string Name { get; }

        MediaReceiverState State { get; }

        event EventHandler<MediaReceiverDisconnectedEventArgs> Disconnected;

        /// <summary>
        /// presentationRequest defaults to null, so only the cast mode is required.
        /// </summary>
        bool Supports(CastMode castMode, PresentationRequest presentationRequest = null);
    }
}
