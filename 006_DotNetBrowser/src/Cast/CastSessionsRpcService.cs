/*
 * Keeps one CastSessionRpcService per session id for a profile, created by GetOrAdd under a lock
 * whenever a session comes back from StartCasting, AllAlive or a discovered notification, so
 * repeated reports of one id give the same object. Each session removes itself through
 * RemoveCastSession when the engine reports it stopped, and disposing this service disposes the
 * repository. Adding a Discovered or StartFailed handler raises the engine subscription count;
 * removing goes through Unsubscribe. Start-presentation requests reaching this profile-level
 * service are always cancelled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DotNetBrowser.Cast.Events;
using DotNetBrowser.Cast.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Internals.Ipc.Streams;
using DotNetBrowser.Profile;
using DotNetBrowser.Util;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Cast
{
    /// <summary>
    /// The cast sessions of a profile: one <see cref="CastSessionRpcService"/> per session Chromium
    /// reports, started by a browser or discovered.
    /// </summary>
    internal class CastSessionsRpcService : RpcServiceBase<ICastSessionsCommands, ICastSessionsCallbacks>,
                                            ICastSessionsImpl, ICastSessionsCallbacks
    {
        private readonly IProfileImpl profile;
        private readonly Repository<CastSessionId, CastSessionRpcService> sessions =
            new Repository<CastSessionId, CastSessionRpcService>();

        public CastSessionsRpcService(IProfileImpl profile, IConnection connection)
            : base(connection, new CastSessionsCommands(connection, profile.Id), new CastSessionsCallbacks())
        {
            this.profile = profile;
            Callbacks.Implementation = this;
        }

        /// <summary>
        /// Each read costs one list call plus one blocking IsAlive call per session: three sessions
        /// give four calls. Unknown ids get wrappers even if they then turn out dead.
        /// </summary>
        public IReadOnlyList<ICastSession> AllAlive =>
            Commands.GetCastSessions(profile.Id).WaitResult().Session.Select(GetOrAdd)
                    .Where(s => s.IsAlive).ToList();

        public event EventHandler<CastSessionDiscoveredEventArgs> Discovered
        {
            add
            {
                discovered += value;
                // Each add counts once, so adding the same handler twice raises the count by two.
                Commands.WhenCastSessionDiscovered.SubscriptionCount++;
            }
            remove
            {
                Commands.WhenCastSessionDiscovered.Unsubscribe(ref discovered, value);
            }
        }

        private event EventHandler<CastSessionDiscoveredEventArgs> discovered;

        public event EventHandler<CastSessionStartFailedEventArgs> StartFailed
        {
            add
            {
                startFailed += value;
                Commands.WhenCastSessionStartFailed.SubscriptionCount++;
            }
            remove
            {
                Commands.WhenCastSessionStartFailed.Unsubscribe(ref startFailed, value);
            }
        }

        private event EventHandler<CastSessionStartFailedEventArgs> startFailed;

        public Task<ICastSession> StartCasting(StartCastingRequest request)
        {
            // If the call itself fails, t.Result throws inside the continuation, so the returned
            // task fails as well.
            return Commands.StartCasting(request).ContinueWith(t =>
            {
                StartCastingResponse response = t.Result;
                // Any result other than a session throws; with no FailedResult the message is null
                // and the code is 0.
                if (response.ResultCase != StartCastingResponse.ResultOneofCase.Session)
                {
                    throw new CastSessionStartFailedException(response.FailedResult?.ErrorMessage,
                                                              (ResultCode) (response.FailedResult?.Code ?? 0));
                }

                // Returns the wrapper already made for this id, for example by an earlier
                // discovered notification.
                return (ICastSession) GetOrAdd(response.Session);
            });
        }

        public void RemoveCastSession(CastSessionId sessionId)
        {
            sessions.Remove(sessionId);
        }

        public void WhenCastSessionDiscovered(CastSessionDiscovered request)
        {
            EventTaskFactory.StartNew(() =>
                discovered?.Invoke(this, new CastSessionDiscoveredEventArgs(this, GetOrAdd(request.Session))));
        }

        public void WhenCastSessionStartFailed(CastSessionStartFailed request)
        {
            // The arguments are built before the task starts; the receiver is null when its id is
            // not among the profile's receivers.
            var args = new CastSessionStartFailedEventArgs(profile.Browsers.GetById(request.BrowserId), this,
                                                           profile.MediaCasting.Receivers.All
                                                                  .FirstOrDefault(r => r.Id.Equals(request.ReceiverId)),
                                                           (ResultCode) request.Result.Code, (CastMode) request.Mode,
                                                           request.Result.ErrorMessage);
            EventTaskFactory.StartNew(() => startFailed?.Invoke(this, args));
        }

        /// <summary>
        /// Presentation requests are answered by the cast of the browser that made them.
        /// </summary>
        public StartPresentation.Types.Response OnStartPresentation(StartPresentation.Types.Request request)
        {
            // Answering is left to the CastImpl of the browser that made the request.
            return new StartPresentation.Types.Response {Cancel = new Empty()};
        }

        protected override void PerformDisposing()
        {
            // Sessions are disposed before the base disposes its own commands and callbacks.
            sessions.Dispose();
            base.PerformDisposing();
        }

        private CastSessionRpcService GetOrAdd(CastSessionInfo info)
        {
            // The lock makes the look-up and the add one step, so two callers with one new id
            // cannot create two wrappers.
            lock (sessions)
            {
                CastSessionRpcService session = sessions.GetById(info.Id);
                if (session == null)
                {
                    // The new session subscribes to its own stop notification in its constructor.
                    session = new CastSessionRpcService(this, profile, info, Connection);
                    sessions.Add(session);
                }

                return session;
            }
        }
    }
}
