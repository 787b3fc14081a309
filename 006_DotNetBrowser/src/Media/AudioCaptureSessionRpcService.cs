/*
 * Wraps one audio capture session running in the browser process and turns its data and failure
 * callbacks into .NET events. The controller builds it after a successful start request. The
 * constructor makes this object the callback target and subscribes to failure notifications at
 * once. Data notifications are subscribed only while at least one DataCaptured handler is
 * attached. Stop, DisposeIfInactive and a failure callback all lead to Dispose, whose
 * PerformDisposing sets closed, sends a stop unless the capture is already known to be over,
 * detaches the event task factories and drops all handlers.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using DotNetBrowser.Engine;
using DotNetBrowser.Internal;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Logging;
using DotNetBrowser.Media.Events;
using DotNetBrowser.Media.Internal.Rpc;
using DotNetBrowser.Util;
using DotNetBrowser.Validation;
using Google.Protobuf;

namespace DotNetBrowser.Media
{
    internal class AudioCaptureSessionRpcService
        : RpcServiceBase<IAudioCommands, IAudioCallbacks>, IAudioCaptureSession, IAudioCallbacks
    {
        /// <summary>
        /// Set to true only in PerformDisposing, under handlersLock. Once true, incoming callbacks
        /// are ignored and adding a handler throws. It is volatile because the callbacks read it
        /// without taking the lock.
        /// </summary>
        volatile bool closed;

        /// <summary>
        /// Records that the capture is already over, so PerformDisposing does not send a second
        /// StopCapture.
        /// </summary>
        volatile bool stopped;

        public IAudio Audio { get; }

        public AudioCaptureSessionId Id { get; }

        public bool IsActive
        {
            // Asks the browser process on every read and blocks until it answers. A disposed
            // session returns false without that round trip.
            get { return !IsDisposed && Commands.IsCaptureActive(Id).WaitResult().Value; }
        }

        public IAudioCaptureOptions Options { get; }

        public AudioCaptureSessionRpcService(
            IAudio audio,
            AudioCaptureSessionId id,
            IAudioCaptureOptions options,
            IConnection connection)
            : this(audio, id, options, connection,
                   new AudioCommands(connection, id),
                   new AudioCallbacks())
        {
        }

        public AudioCaptureSessionRpcService(
            IAudio audio,
            AudioCaptureSessionId id,
            IAudioCaptureOptions options,
            IConnection connection,
            IAudioCommands commands,
            IRpcCallbacksStub<IAudioCommands, IAudioCallbacks> callbacks)
            : base(connection, commands, callbacks)
        {
            Validations.Object.NotNull(audio, nameof(audio));
            Validations.Object.NotNull(id, nameof(id));
            Validations.Object.NotNull(options, nameof(options));

            Audio   = audio;
            Id      = id;
            // Reuses the instance if it is already a ReadOnlyAudioCaptureOptions, otherwise wraps
            // it in one.
            Options = options as ReadOnlyAudioCaptureOptions ??
                      new ReadOnlyAudioCaptureOptions(options);

            // Incoming callbacks for this session's commands are routed to the When* methods
            // below.
            Callbacks.Implementation = this;
            Commands.WhenAudioDataCaptured.EventTaskFactoryProvider   = EventTaskFactoryProvider;
            Commands.WhenAudioCaptureFailed.EventTaskFactoryProvider  = EventTaskFactoryProvider;
            // Failure notifications are counted as subscribed from construction on, even with no
            // Failed handler attached. This lets the session dispose itself when capture fails.
            Commands.WhenAudioCaptureFailed.SubscriptionCount++;
        }

        public void Stop()
        {
            if (IsDisposed)
            {
                return;
            }
            try
            {
                // Waits for the browser process to answer before marking the session stopped.
                Commands.StopCapture(Id).WaitResult();
                stopped = true;
            }
            catch (ObjectDisposedException)
            {
            }
            catch (ConnectionClosedException)
            {
                // A closed connection is treated as a stopped capture, so disposal does not try to
                // send another stop. An ObjectDisposedException leaves stopped unchanged.
                stopped = true;
            }
            // Reached after success and after either caught exception.
            Dispose();
        }

        /// <summary>
        /// Called by the controller right after construction. If the browser process reports the
        /// capture as no longer active, the session marks itself stopped and disposes. Errors from
        /// a disposed object or a closed connection leave the session as it is.
        /// </summary>
        internal void DisposeIfInactive()
        {
            try
            {
                // The closed check avoids a round trip for a session that is already disposed.
                if (!closed && !Commands.IsCaptureActive(Id).WaitResult().Value)
                {
                    stopped = true;
                    Dispose();
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (ConnectionClosedException)
            {
            }
        }

        public void WhenAudioDataCaptured(AudioDataCaptured request)
        {
            if (closed)
            {
                return;
            }
            
            var channels    = request.ChannelData;
            // Each channel holds raw 32-bit floats, 4 bytes per sample, so 1920 bytes give 480
            // samples. The first channel's length stands for every channel, and no channels gives
            // 0 samples.
            var sampleCount = channels.Count == 0 ? 0 : channels[0].Length / 4;

            // Microseconds times 10 gives 100 ns ticks, so 1500 µs becomes 15000 ticks, or 1.5 ms.
            // Samples are decoded per channel only when a handler asks for them through the
            // delegate.
            DataCaptured?.Invoke(
                this,
                new AudioDataCapturedEventArgs(
                    this,
                    channels.Count,
                    sampleCount,
                    TimeSpan.FromTicks(request.TimestampMicroseconds * 10),
                    channel => ToSamples(channels[channel])));
        }

        public void WhenAudioCaptureFailed(AudioCaptureFailed request)
        {
            if (closed)
            {
                return;
            }
            // Set before raising the event so the Dispose in finally does not send a StopCapture
            // for a capture that has already failed.
            stopped = true;
            try
            {
                Failed?.Invoke(
                    this,
                    new AudioCaptureFailedEventArgs(
                        this,
                        request.ErrorMessage));
            }
            finally
            {
                // Disposes even when a Failed handler throws.
                Dispose();
            }
        }

        /// <summary>
        /// Playback notifications have no effect on a capture session.
        /// </summary>
        public void WhenAudioStartedPlaying(AudioStartedPlaying request)
        {
        }

        public void WhenAudioStoppedPlaying(AudioStoppedPlaying request)
        {
        }

        /// <summary>
        /// Serializes handler changes with setting closed. This ensures no handler is added after
        /// PerformDisposing has closed the session and cleared the events.
        /// </summary>
        readonly object handlersLock = new object();


        event EventHandler<AudioDataCapturedEventArgs> DataCaptured;

        /// <summary>
        /// Each add or remove sets the data subscription count to 1 or 0, depending on whether any
        /// handler remains, rather than keeping a running count.
        /// </summary>
        event EventHandler<AudioDataCapturedEventArgs> IAudioCaptureSession.DataCaptured
        {
            add
            {
                lock (handlersLock)
                {
                    CheckNotClosed();
                    DataCaptured += value;
                    UpdateDataCapturedSubscription();
                }
            }
            remove
            {
                lock (handlersLock)
                {
                    DataCaptured -= value;
                    // After closing, removal only changes the local delegate and sends nothing.
                    if (closed)
                    {
                        return;
                    }
                    try
                    {
                        UpdateDataCapturedSubscription();
                    }
                    catch (ConnectionClosedException)
                    {
                    }
                }
            }
        }

        event EventHandler<AudioCaptureFailedEventArgs> Failed;

        /// <summary>
        /// Failed handlers do not change any subscription, since the failure subscription is fixed
        /// in the constructor.
        /// </summary>
        event EventHandler<AudioCaptureFailedEventArgs> IAudioCaptureSession.Failed
        {
            add
            {
                lock (handlersLock)
                {
                    CheckNotClosed();
                    Failed += value;
                }
            }
            remove
            {
                lock (handlersLock)
                {
                    Failed -= value;
                }
            }
        }


        /// <summary>
        /// The order matters. Closing first rejects later callbacks and new handlers. Then the
        /// remote capture is stopped, the handlers are cleared, and the base class finishes.
        /// </summary>
        protected override void PerformDisposing()
        {
            lock (handlersLock)
            {
                closed = true;
            }
            try
            {
                // Remote cleanup is skipped once the connection is disposed.
                if (!Connection.IsDisposed)
                {
                    var commands = Commands;
                    if (!stopped)
                    {
                        try
                        {
                            // Not waited on here, unlike in Stop. Exceptions are only logged so
                            // that disposal goes on.
                            commands.StopCapture(Id);
                        }
                        catch (Exception e)
                        {
                            ConnectionStateListener.Log.Warning(
                                "Failed to stop the audio capture session: {0}", e);
                        }
                    }

                    commands.WhenAudioDataCaptured.EventTaskFactoryProvider  = null;
                    commands.WhenAudioCaptureFailed.EventTaskFactoryProvider = null;
                }
            }
            catch (ConnectionClosedException)
            {
            }

            lock (handlersLock)
            {
                // Cleared under the lock so a concurrent add or remove cannot bring a handler
                // back.
                DataCaptured = null;
                Failed       = null;
            }

            base.PerformDisposing();
        }

        /// <summary>
        /// Throws once the session is closed, then runs the base class state check.
        /// </summary>
        void CheckNotClosed()
        {
            if (closed)
            {
                throw new ObjectDisposedException(typeof(IAudioCaptureSession).Name);
            }
            CheckState();
        }

        void UpdateDataCapturedSubscription()
        {
            Commands.WhenAudioDataCaptured.SubscriptionCount = DataCaptured != null ? 1 : 0;
        }

        /// <summary>
        /// Reinterprets the bytes as floats in the platform's byte order and copies them into a new
        /// array. Trailing bytes that don't fill a whole float are dropped.
        /// </summary>
        static float[] ToSamples(ByteString bytes)
        {
            return MemoryMarshal.Cast<byte, float>(bytes.Span).ToArray();
        }
    }
}
