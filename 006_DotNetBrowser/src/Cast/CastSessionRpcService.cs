/*
 * Wraps one cast session reported by the engine: the id, local flag, mode and receiver id come
 * from the CastSessionInfo it was built with and never change, while description, liveness and
 * stopping are blocking RPC calls addressed by profile id and session id. When the engine reports
 * the stop, the session raises Stopped and then removes itself from the owning sessions
 * collection, so its place there lasts as long as the engine keeps it.
 */
using System;
using System.Linq;
using DotNetBrowser.Cast.Events;
using DotNetBrowser.Cast.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Profile;
using DotNetBrowser.Util;

namespace DotNetBrowser.Cast
{
    /// <summary>
    /// One cast session of a profile; it leaves the profile's sessions when Chromium reports it
    /// stopped.
    /// </summary>
    internal class CastSessionRpcService : RpcServiceBase<ICastSessionCommands, ICastSessionCallbacks>,
                                           ICastSession, ICastSessionCallbacks, IRepositoryItem<CastSessionId>
    {
        private readonly ICastSessionsImpl sessions;
        private readonly IProfileImpl profile;
        private readonly CastSessionInfo info;

        public CastSessionRpcService(ICastSessionsImpl sessions, IProfileImpl profile, CastSessionInfo info,
                                     IConnection connection)
            : base(connection, new CastSessionCommands(connection, info.Id), new CastSessionCallbacks())
        {
            this.sessions = sessions;
            this.profile = profile;
            this.info = info;
            Callbacks.Implementation = this;
            // The session leaves the profile's sessions when it stops, whether or not anyone listens.
            Commands.WhenCastSessionStopped.SubscriptionCount++;
        }

        public CastSessionId Id => info.Id;

        /// <summary>
        /// Each read makes a fresh blocking call; nothing is cached.
        /// </summary>
        public string Description => Commands.GetDescription(DetailsRequest()).WaitResult().Value;

        public bool IsAlive => Commands.IsAlive(DetailsRequest()).WaitResult().Value;

        public bool IsLocal => info.IsLocal;

        /// <summary>
        /// Null when the receiver is no longer among the profile's receivers.
        /// </summary>
        public IMediaReceiver MediaReceiver =>
            profile.MediaCasting.Receivers.All.FirstOrDefault(r => r.Id.Equals(info.ReceiverId));

        /// <summary>
        /// Converts the wire mode by its number.
        /// </summary>
        public CastMode Mode => (CastMode) info.Mode;

        public event EventHandler<CastSessionStoppedEventArgs> Stopped;

        public void Stop()
        {
            Commands.Stop(new StopCastSessionRequest {ProfileId = profile.Id, SessionId = Id}).WaitResult();
        }

        /// <summary>
        /// Handlers and removal run in a task from EventTaskFactory, so this callback does not wait
        /// for them.
        /// </summary>
        public void WhenCastSessionStopped(CastSessionStopped request)
        {
            EventTaskFactory.StartNew(() =>
            {
                Stopped?.Invoke(this, new CastSessionStoppedEventArgs(this));
                // Removal follows the handlers, so while they run, a GetOrAdd for this id still
                // returns this same object.
                sessions.RemoveCastSession(Id);
            });
        }

        private CastSessionDetailsRequest DetailsRequest() =>
            new CastSessionDetailsRequest {ProfileId = profile.Id, SessionId = Id};
    }
}
