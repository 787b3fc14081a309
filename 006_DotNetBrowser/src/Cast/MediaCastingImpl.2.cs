/*
 * Sets up media casting for one profile by creating three RPC services (cast sessions, media
 * receivers and screens) that share a single connection. Each service is exposed through a public
 * interface and, for sessions and receivers, through an internal implementation interface as well.
 * Disposing this object disposes every service before the base disposal runs.
 */
using DotNetBrowser.Cast;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Profile;
using DotNetBrowser.Util;

namespace DotNetBrowser.Cast
{
    internal class MediaCastingImpl : ObservedDisposableBase, IMediaCastingImpl
    {
        private readonly CastSessionsRpcService castSessions;
        private readonly MediaReceiversRpcService mediaReceivers;
        private readonly ScreensRpcService screens;

        public ICastSessions CastSessions => castSessions;
        public IMediaReceivers Receivers => mediaReceivers;
        public IScreens Screens => screens;

        /// <summary>
        /// These explicit members return the same instances as the public properties, typed as
        /// internal interfaces, so internal callers need no cast.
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

            // The base disposal runs last, after all three services are released.
            base.PerformDisposing();
        }
    }
}
