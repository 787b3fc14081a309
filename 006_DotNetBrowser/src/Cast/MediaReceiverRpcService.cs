/*
 * Represents one media receiver of a profile over RPC. Reading the receiver's state and asking
 * whether a cast mode is supported are both blocking remote calls. A disconnect message removes
 * the receiver from the profile's receivers and raises Disconnected. The constructor wires the
 * callbacks to this object and subscribes to the disconnect event, so no further setup call is
 * needed.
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
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Cast
{
    /// <summary>
    /// One media receiver of a profile; it leaves the profile's receivers when it disconnects.
    /// </summary>
    internal class MediaReceiverRpcService : RpcServiceBase<IMediaReceiverCommands, IMediaReceiverCallbacks>,
                                             IMediaReceiver, IMediaReceiverCallbacks, IRepositoryItem<MediaReceiverId>
    {
        private readonly IMediaReceiversImpl receivers;
        private readonly IProfileImpl profile;

        /// <summary>
        /// The commands are created with info.Id as the default target, so the disconnect event
        /// stub is bound to this receiver's id.
        /// </summary>
        public MediaReceiverRpcService(IMediaReceiversImpl receivers, IProfileImpl profile, MediaReceiverInfo info,
                                       IConnection connection)
            : base(connection, new MediaReceiverCommands(connection, info.Id), new MediaReceiverCallbacks())
        {
            this.receivers = receivers;
            this.profile = profile;
            Id = info.Id;
            Name = info.FriendlyName;
            // Without this, Callbacks would drop every disconnect message, because it forwards
            // only to a non-null Implementation.
            Callbacks.Implementation = this;
            // This first access creates the event stub lazily, and its subscription count goes up
            // by one for each instance.
            Commands.WhenReceiverDisconnected.SubscriptionCount++;
        }

        public MediaReceiverId Id { get; }

        public string Name { get; }

        /// <summary>
        /// Each read makes a new blocking remote call, and the returned state number is cast
        /// directly to MediaReceiverState.
        /// </summary>
        public MediaReceiverState State =>
            (MediaReceiverState) Commands.GetState(new MediaReceiverDetailsRequest {ProfileId = profile.Id, ReceiverId = Id})
                                         .WaitResult().State;

        public event EventHandler<MediaReceiverDisconnectedEventArgs> Disconnected;

        public bool Supports(CastMode castMode, PresentationRequest presentationRequest = null)
        {
            var request = new MediaSourceRequest {ProfileId = profile.Id, ReceiverId = Id};
            // Only one of Browser, Screen or PresentationRequest is set, and any mode other than
            // Browser or Screen is sent as a presentation request.
            switch (castMode)
            {
                case CastMode.Browser:
                    request.Browser = new Empty();
                    break;
                case CastMode.Screen:
                    request.Screen = new Empty();
                    break;
                default:
                    // A null presentationRequest gives an empty origin, a null frame id and no
                    // URLs, and a Frame that is not an IRepositoryItem<FrameId> also gives a null
                    // frame id.
                    request.PresentationRequest = new Internal.Rpc.PresentationRequest
                    {
                        Origin = presentationRequest?.OriginUrl ?? string.Empty,
                        FrameId = (presentationRequest?.Frame as IRepositoryItem<FrameId>)?.Id
                    };
                    request.PresentationRequest.PresentationUrl.AddRange(
                        presentationRequest?.PresentationUrls ?? Enumerable.Empty<string>());
                    break;
            }

            MediaSourceResponse response = Commands.SupportsMediaSource(request).WaitResult();
            // Returns true only if the response holds the Value case and that value is true; any
            // other case gives false.
            return response.ResultCase == MediaSourceResponse.ResultOneofCase.Value && response.Value;
        }

        public void WhenReceiverDisconnected(MediaReceiverDisconnected request)
        {
            // The receiver is removed before the Disconnected event is started through
            // EventTaskFactory.
            receivers.RemoveMediaReceiver(Id);
            EventTaskFactory.StartNew(() => Disconnected?.Invoke(this, new MediaReceiverDisconnectedEventArgs(this)));
        }
    }
}
