/*
 * Implements IAudio for one browser. Playback-state and mute queries go to the browser process and
 * wait for its answer. Playback notifications are raised as events through EventTaskFactory.
 * StartCapture sends a start request, wraps the returned session id in a session object, checks
 * that it is still active and tracks it. Tracked sessions leave the list through their Disposed
 * event. On disposal the controller sets closing and disposes every tracked session. sessionsLock
 * guards both the list and the closing flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Browser;
using DotNetBrowser.Engine;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Internals.Ipc.Streams;
using DotNetBrowser.Logging;
using DotNetBrowser.Media.Events;
using DotNetBrowser.Media.Internal.Rpc;
using DotNetBrowser.Util;
using DotNetBrowser.Validation;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Media
{
    internal class AudioControllerRpcService
        : RpcServiceBase<IAudioCommands, IAudioCallbacks>, IAudio, IAudioCallbacks
    {
        readonly IBrowserImpl   browser;
        readonly BrowserId      browserId;
        
        readonly object sessionsLock = new object();
        readonly List<AudioCaptureSessionRpcService> sessions = new List<AudioCaptureSessionRpcService>();

        /// <summary>
        /// Set only in PerformDisposing, under sessionsLock. StartCapture reads it under the same
        /// lock so it can reject a session that finishes starting during or after disposal.
        /// </summary>
        bool closing;

        public bool IsPlaying
        {
            get { return Commands.IsPlaying(browserId).WaitResult().Value; }
        }

        public bool Muted
        {
            get { return Commands.IsMuted(browserId).WaitResult().Value; }
            // Sends Mute or Unmute without waiting for the result.
            set
            {
                if (value)
                {
                    Commands.Mute(browserId);
                }
                else
                {
                    Commands.Unmute(browserId);
                }
            }
        }

        IBrowser IAudio.Browser
        {
            get { return browser; }
        }

        event EventHandler<AudioPlaybackStartedEventArgs> AudioStartedPlaying;

        event EventHandler<AudioPlaybackStartedEventArgs> IAudio.AudioPlaybackStarted
        {
            // Each add increments the subscription count. Removal goes through Unsubscribe, which
            // takes the delegate field by reference.
            add
            {
                AudioStartedPlaying += value;
                Commands.WhenAudioStartedPlaying.SubscriptionCount++;
            }
            remove
            {
                Commands.WhenAudioStartedPlaying.Unsubscribe(ref AudioStartedPlaying, value);
            }
        }

        event EventHandler<AudioPlaybackStoppedEventArgs> AudioStoppedPlaying;

        event EventHandler<AudioPlaybackStoppedEventArgs> IAudio.AudioPlaybackStopped
        {
            add
            {
                AudioStoppedPlaying += value;
                Commands.WhenAudioStoppedPlaying.SubscriptionCount++;
            }
            remove
            {
                Commands.WhenAudioStoppedPlaying.Unsubscribe(ref AudioStoppedPlaying, value);
            }
        }

        public AudioControllerRpcService(IBrowserImpl browser, IConnection connection)
            : this(browser, connection,
                   new AudioCommands(connection, browser.Id), new AudioCallbacks())
        {
        }

        public AudioControllerRpcService(
            IBrowserImpl browser,
            IConnection connection,
            IAudioCommands commands,
            IRpcCallbacksStub<IAudioCommands, IAudioCallbacks> callbacks)
            : base(connection, commands, callbacks)
        {
            this.browser = browser;
            browserId = this.browser.Id;

            Callbacks.Implementation = this;
        }

        public void WhenAudioStartedPlaying(AudioStartedPlaying request)
        {
            // Handlers run as a task from EventTaskFactory instead of inline in the callback.
            EventTaskFactory.StartNew(
                () => AudioStartedPlaying?.Invoke(
                        this,
                        new AudioPlaybackStartedEventArgs(browser, this)));
        }

        public void WhenAudioStoppedPlaying(AudioStoppedPlaying request)
        {
            EventTaskFactory.StartNew(
                () => AudioStoppedPlaying?.Invoke(
                    this,
                    new AudioPlaybackStoppedEventArgs(browser, this)));
        }

        public IAudioCaptureSession StartCapture()
        {
            return StartCapture(new AudioCaptureOptions());
        }

        /// <summary>
        /// Validates the options, asks the browser process to start, wraps the returned id in a
        /// session, confirms the session is still active, then tracks it. On each failure path,
        /// capture already started on the remote side is stopped.
        /// </summary>
        public IAudioCaptureSession StartCapture(AudioCaptureOptions options)
        {
            Validations.Object.NotNull(options, nameof(options));
            options.Validate();
            // The same read-only copy goes into the request and into the session, so both see the
            // same values.
            var effective = new ReadOnlyAudioCaptureOptions(options);
            var request   = new StartCaptureRequest
            {
                BrowserId = browserId,
                Options   = effective.ToRpc()
            };
            var response = Commands.StartCapture(request).WaitResult();
            // Any result other than a session id becomes an exception through ToException.
            if (response.ResultCase != StartCaptureResponse.ResultOneofCase.SessionId)
            {
                throw ToException(response);
            }

            AudioCaptureSessionRpcService session;
            try
            {
                // If building the session throws, the remote capture is stopped quietly and the
                // original exception is rethrown.
                session = CreateSession(response.SessionId, effective);
            }
            catch
            {
                // The session already started capturing on the Browser Process side.
                StopCaptureQuietly(response.SessionId);
                throw;
            }
            try
            {
                // A capture that ended before the session existed is disposed here. If this call
                // throws, the session is disposed, which stops the remote capture, and the
                // exception is rethrown.
                session.DisposeIfInactive();
            }
            catch
            {
                session.Dispose();
                throw;
            }
            // Subscribed before tracking so a session disposed later removes itself from the list.
            session.Disposed += OnSessionDisposed;
            bool isClosing;
            lock (sessionsLock)
            {
                isClosing = closing;
                // A session that already disposed itself is still returned to the caller, just not
                // tracked.
                if (!isClosing && !session.IsDisposed)
                {
                    sessions.Add(session);
                }
            }
            // If the controller started closing meanwhile, the new session is disposed, which
            // stops its capture, and the call fails.
            if (isClosing)
            {
                session.Dispose();
                throw new ObjectDisposedException("IAudio");
            }
            return session;
        }

        /// <summary>
        /// Capture notifications are handled by the sessions. The controller ignores them.
        /// </summary>
        public void WhenAudioDataCaptured(AudioDataCaptured request)
        {
        }

        public void WhenAudioCaptureFailed(AudioCaptureFailed request)
        {
        }

        /// <summary>
        /// Virtual so a subclass can supply another session object.
        /// </summary>
        protected virtual AudioCaptureSessionRpcService CreateSession(
            AudioCaptureSessionId id,
            IAudioCaptureOptions options)
        {
            return new AudioCaptureSessionRpcService(this, id, options, Connection);
        }

        /// <summary>
        /// The list is copied and cleared under the lock, and the sessions are disposed outside it.
        /// Each disposal's remote stop then runs without the lock held, and each session's own
        /// removal from the already cleared list finds nothing.
        /// </summary>
        protected override void PerformDisposing()
        {
            List<AudioCaptureSessionRpcService> capturing;
            lock (sessionsLock)
            {
                closing = true;
                capturing = sessions.ToList();
                sessions.Clear();
            }
            foreach (var session in capturing)
            {
                session.Dispose();
            }
            base.PerformDisposing();
        }

        /// <summary>
        /// Does not wait for the stop to finish. Exceptions thrown while sending it are only
        /// logged.
        /// </summary>
        void StopCaptureQuietly(AudioCaptureSessionId sessionId)
        {
            try
            {
                Commands.StopCapture(sessionId);
            }
            catch (Exception e)
            {
                ConnectionStateListener.Log.Warning("Failed to stop the audio capture session: {0}", e);
            }
        }

        void OnSessionDisposed(object sender, EventArgs e)
        {
            lock (sessionsLock)
            {
                sessions.Remove((AudioCaptureSessionRpcService)sender);
            }
        }

        /// <summary>
        /// Maps the error to an exception: AlreadyCapturing gives InvalidOperationException,
        /// InvalidOptions gives ArgumentException, BrowserClosed gives ObjectDisposedException, and
        /// any other error gives InvalidOperationException naming it.
        /// </summary>
        static Exception ToException(StartCaptureResponse response)
        {
            if (response.ResultCase != StartCaptureResponse.ResultOneofCase.Error)
            {
                // Covers a response carrying neither a session id nor an error.
                return new InvalidOperationException(
                    "The audio capture has not been started.");
            }
            switch (response.Error)
            {
                case StartCaptureResponse.Types.Error.AlreadyCapturing:
                    return new InvalidOperationException(
                        "Another audio capture session of this browser is active.");
                case StartCaptureResponse.Types.Error.InvalidOptions:
                    return new ArgumentException(
                        "The audio capture options are not supported.");
                case StartCaptureResponse.Types.Error.BrowserClosed:
                    return new ObjectDisposedException("IAudio", "The browser is closed.");
                default:
                    return new InvalidOperationException($"Unexpected audio capture error: {response.Error}");
            }
        }
    }
}
