/*
 * Groups three RPC services for cast sessions, media receivers and screens, all built over the
 * same profile and connection, behind the public casting interface and an internal one. Disposing
 * this object disposes each service before the base disposal runs.
 */
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Profile;
using DotNetBrowser.Util;

namespace DotNetBrowser.Cast
{
    internal class MediaCastingImpl : ObservedDisposableBase, IMediaCastingImpl, IMediaCasting
    {

        private readonly CastSessionsRpcService castSessions;
        private readonly MediaReceiversRpcService mediaReceivers;
        private readonly ScreensRpcService screens;

        public ICastSessions CastSessions => castSessions;

        public IMediaReceivers Receivers => mediaReceivers;

        public IScreens Screens => screens;

        /// <summary>
        /// The internal interface returns the same instances as the public properties, typed as
        /// their implementation interfaces.
        /// </summary>
        ICastSessionsImpl IMediaCastingImpl.CastSessions => castSessions;
        IMediaReceiversImpl IMediaCastingImpl.Receivers => mediaReceivers;

        public MediaCastingImpl(IProfileImpl profile, IConnection connection)
        {
            castSessions = new CastSessionsRpcService(profile, connection);
            mediaReceivers = new MediaReceiversRpcService(profile, connection);
            screens = new ScreensRpcService(profile, connection);
        }

        protected override void PerformDisposing()
        {
            castSessions?.Dispose();
            mediaReceivers?.Dispose();
            screens?.Dispose();
            // The base disposal runs only after all three services are disposed.
            base.PerformDisposing();
        }
    }
}
