// Stand-in for the engine process (see Program.cs): casting (rpc.MediaReceivers, rpc.MediaReceiver,
// rpc.CastSessions, rpc.CastSession and rpc.Screens).
using System;
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Cast.Internal.Rpc;
using DotNetBrowser.Cast.Rpc;
using DotNetBrowser.Internal.Rpc;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// One media receiver, found when a profile refreshes its receivers, and one screen. Casting a browser or
    /// a screen to the receiver starts a session; it runs until it is stopped.
    /// </summary>
    internal sealed class CastService
    {
        /// <summary>
        /// The receiver is fixed for the whole process: every call lists this one receiver under
        /// one uuid, whereas the real engine lists the receivers it finds on the network.
        /// </summary>
        private static readonly MediaReceiverInfo Receiver = new MediaReceiverInfo
        {
            Id = new MediaReceiverId { Uuid = Guid.NewGuid().ToString() },
            FriendlyName = "Living room"
        };

        private readonly Streams streams;
        private readonly Dictionary<CastSessionId, CastSessionInfo> sessions = new Dictionary<CastSessionId, CastSessionInfo>();

        public CastService(Dispatcher dispatcher)
        {
            streams = dispatcher.Streams;
            dispatcher.Command<ProfileId>("rpc.MediaReceivers", "GetReceivers", profile => new MediaReceiverList { Receiver = { Receiver } });
            // Each Refresh reports the same receiver again, at once, instead of reporting
            // receivers as network discovery finds them.
            dispatcher.Command<ProfileId>("rpc.MediaReceivers", "Refresh", profile =>
            {
                streams.Push("rpc.MediaReceivers", "WhenReceiverDiscovered", profile,
                    new MediaReceiverDiscovered { ProfileId = profile, Receiver = Receiver });
                return new Empty();
            });
            dispatcher.Command<MediaReceiverDetailsRequest>("rpc.MediaReceiver", "GetState", request =>
            {
                lock (sessions)
                {
                    return new MediaReceiverStateResult
                    {
                        State = sessions.Values.Any(s => s.ReceiverId.Equals(request.ReceiverId))
                            ? MediaReceiverState.Connected
                            : MediaReceiverState.Available
                    };
                }
            });
            dispatcher.Command<MediaSourceRequest>("rpc.MediaReceiver", "SupportsMediaSource",
                request => new MediaSourceResponse { Value = request.ReceiverId.Equals(Receiver.Id) });
            dispatcher.Command<ProfileId>("rpc.CastSessions", "GetCastSessions", profile =>
            {
                lock (sessions)
                {
                    return new CastSessionList { Session = { sessions.Values } };
                }
            });
            dispatcher.Command<StartCastingRequest>("rpc.CastSessions", "StartCasting", StartCasting);
            dispatcher.Command<CastSessionDetailsRequest>("rpc.CastSession", "GetDescription",
                request => new StringValue { Value = Find(request.SessionId) == null ? string.Empty : "Casting to " + Receiver.FriendlyName });
            dispatcher.Command<CastSessionDetailsRequest>("rpc.CastSession", "IsAlive",
                request => new BoolValue { Value = Find(request.SessionId) != null });
            dispatcher.Command<StopCastSessionRequest>("rpc.CastSession", "Stop", request =>
            {
                bool stopped;
                lock (sessions)
                {
                    stopped = sessions.Remove(request.SessionId);
                }

                if (stopped)
                {
                    streams.Push("rpc.CastSession", "WhenCastSessionStopped", request.SessionId,
                        new CastSessionStopped { ProfileId = request.ProfileId, SessionId = request.SessionId });
                }

                return new Empty();
            });
            // The answer is always this one fixed screen, whatever displays the machine has.
            dispatcher.Command<Empty>("rpc.Screens", "GetScreenSources",
                request => new MediaScreenList { Screen = { new Screen { Id = 1, Name = "Screen 1" } } });
        }

        private StartCastingResponse StartCasting(StartCastingRequest request)
        {
            if (!request.ReceiverId.Equals(Receiver.Id))
            {
                return new StartCastingResponse
                {
                    FailedResult = new CastSessionFailedResult { Code = ResultCode.ReceiverNotFound, ErrorMessage = "No such receiver" }
                };
            }

            // The session counts as connected at once, without contacting any device; of the
            // request's source only its kind (browser or screen) is kept, in Mode.
            var session = new CastSessionInfo
            {
                Id = new CastSessionId { Uuid = Guid.NewGuid().ToString() },
                ReceiverId = request.ReceiverId,
                Mode = request.SourceCase == StartCastingRequest.SourceOneofCase.Browser ? CastMode.Browser : CastMode.Screen,
                IsLocal = true
            };
            lock (sessions)
            {
                sessions.Add(session.Id, session);
            }

            streams.Push("rpc.CastSessions", "WhenCastSessionDiscovered", request.ProfileId,
                new CastSessionDiscovered { ProfileId = request.ProfileId, Session = session });
            return new StartCastingResponse { Session = session };
        }

        private CastSessionInfo Find(CastSessionId id)
        {
            lock (sessions)
            {
                return sessions.TryGetValue(id, out CastSessionInfo session) ? session : null;
            }
        }
    }
}
