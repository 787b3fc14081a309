/*
 * Represents one capture session over a remote procedure channel. Property reads and Stop go out
 * as commands keyed by the session id, and the stopped notification comes back through the
 * callbacks stub, whose implementation is set to this object. Adding a Stopped handler raises the
 * remote subscription count, and the notification itself is raised on a separate task.
 */
using System;
using DotNetBrowser.Capture.Events;
using DotNetBrowser.Capture.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Internals.Ipc.Streams;
using DotNetBrowser.Util;
using DotNetBrowser.Validation;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Capture
{
    internal class SessionRpcService
        : RpcServiceBase<ICaptureSessionCommands, ICaptureSessionCallbacks>,
          ICaptureSessionCallbacks, ISession
    {
        public CaptureSessionId Id { get; }

        /// <summary>
        /// Blocks the caller until the remote side answers, so each read costs a full round trip.
        /// </summary>
        public bool IsActive => Commands.IsActive(Id).WaitResult().Value;

        public Source Source { get; }

        event EventHandler<SessionStoppedEventArgs> ISession.Stopped
        {
            add
            {
                CaptureSessionStopped += value;
                // The count goes up once per handler added, while removal goes through Unsubscribe
                // with the backing field passed by reference.
                Commands.WhenCaptureSessionStopped.SubscriptionCount++;
            }
            remove
            {
                Commands.WhenCaptureSessionStopped.Unsubscribe(ref CaptureSessionStopped, value);
            }
        }

        private event EventHandler<SessionStoppedEventArgs> CaptureSessionStopped;


        public SessionRpcService(CaptureSessionId id, Source source, IConnection connection)
            : this(id, source, connection,
                   new CaptureSessionCommands(connection, id, null),
                   new CaptureSessionCallbacks())
        {
        }

        public SessionRpcService(CaptureSessionId id, Source source, IConnection connection,
                                 ICaptureSessionCommands commands,
                                 IRpcCallbacksStub<ICaptureSessionCommands, ICaptureSessionCallbacks> callbacks)
            : base(connection, commands, callbacks, true)
        {
            Validations.Object.NotNull(id, nameof(id));
            Validations.Object.NotNull(source, nameof(source));
            Id = id;
            Source = source;
            // Routes incoming callbacks such as WhenCaptureSessionStopped to this instance, and
            // runs only after id and source pass validation.
            Callbacks.Implementation = this;
        }

        public void Stop()
        {
            Commands.Stop(Id);
        }

        public void WhenCaptureSessionStopped(CaptureSessionStopped request)
        {
            // Handlers run off the callback thread, and the null-conditional invoke does nothing
            // when no handler is attached.
            EventTaskFactory.StartNew(() =>
            {
                CaptureSessionStopped?.Invoke(this, new SessionStoppedEventArgs(this));
            });
        }
    }
}
