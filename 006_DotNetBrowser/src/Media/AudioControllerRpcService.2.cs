/*
 * Exposes one browser's audio state and playback events by sending commands over an IPC
 * connection. Reading IsPlaying or Muted sends a command carrying the browser's id and blocks
 * until the reply arrives, while setting Muted sends Mute or Unmute without waiting. Handlers
 * added through IAudio are stored in private events, and each add or remove moves a subscription
 * counter on the matching command stream up or down. The constructor registers this instance as
 * the callback target, so incoming start and stop notifications reach the When methods, which
 * raise the stored events.
 */
using System;
using DotNetBrowser.Browser;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Logging;
using DotNetBrowser.Media.Events;
using DotNetBrowser.Media.Internal.Rpc;
using DotNetBrowser.Util;

namespace DotNetBrowser.Media
{
    /// <summary>
    /// Unit of work, allowing to interact respective browser's audio.
    /// </summary>
    internal class AudioControllerRpcService :
        RpcServiceBase<IAudioCommands, IAudioCallbacks>, IAudio, IAutoDisposable, IAudioCallbacks
    {
        private readonly IBrowserImpl browser;

        /// <summary>
        /// Unique identifier of the browser.
        /// </summary>
        private readonly DotNetBrowser.Internal.Rpc.BrowserId browserId;

        /// <summary>
        /// WaitResult blocks the calling thread until the reply for this browser id arrives.
        /// </summary>
        public bool IsPlaying =>
            Commands.IsPlaying(browserId).WaitResult().Value;

        public bool Muted
        {
            get => Commands.IsMuted(browserId).WaitResult().Value;
            // The setter only sends the command, so a read right after setting may still return
            // the previous state.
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

        IBrowser IAudio.Browser => browser;

        private event EventHandler<AudioPlaybackStartedEventArgs> AudioStartedPlaying;

        event EventHandler<AudioPlaybackStartedEventArgs> IAudio.AudioPlaybackStarted
        {
            add
            {
                AudioStartedPlaying += value;
                // The counter tracks live handlers, so every add must be matched by a remove to
                // keep it accurate.
                ++Commands.WhenAudioStartedPlaying.SubscriptionCount;
            }
            remove
            {
                --Commands.WhenAudioStartedPlaying.SubscriptionCount;
                AudioStartedPlaying -= value;
            }
        }

        private event EventHandler<AudioPlaybackStoppedEventArgs> AudioStoppedPlaying;

        event EventHandler<AudioPlaybackStoppedEventArgs> IAudio.AudioPlaybackStopped
        {
            add
            {
                AudioStoppedPlaying += value;
                ++Commands.WhenAudioStoppedPlaying.SubscriptionCount;
            }
            remove
            {
                --Commands.WhenAudioStoppedPlaying.SubscriptionCount;
                AudioStoppedPlaying -= value;
            }
        }

        /// <summary>
        /// Builds the default commands and callbacks, with the commands bound to browser.Id.
        /// </summary>
        public AudioControllerRpcService(IBrowserImpl browser, IConnection connection) 
            : this(browser, connection, new AudioCommands(connection, browser.Id), new AudioCallbacks())
        {
        }
        
        public AudioControllerRpcService(
            IBrowserImpl browser, IConnection connection, 
            IAudioCommands commands, IRpcCallbacksStub<IAudioCommands, IAudioCallbacks> callbacks) 
            : base(connection, commands, callbacks, true)
        {
            this.browser = browser;
            // Cached so that each command reuses the same id without reading it from the browser
            // again.
            browserId = this.browser.Id;
            // Registers this instance so that notifications arriving through the callbacks stub
            // reach WhenAudioStartedPlaying and WhenAudioStoppedPlaying.
            Callbacks.Implementation = this;
        }

        public void WhenAudioStartedPlaying(AudioStartedPlaying request)
        {
            // Handlers run on a task started by EventTaskFactory rather than on the thread that
            // delivered the notification, and the null check skips the raise when nobody is
            // subscribed.
            EventTaskFactory.StartNew(() =>
            {
                AudioStartedPlaying?.Invoke(this,
                    new AudioPlaybackStartedEventArgs(browser, this));
            });
        }

        public void WhenAudioStoppedPlaying(AudioStoppedPlaying request)
        {
            EventTaskFactory.StartNew(() =>
            {
                AudioStoppedPlaying?.Invoke(
                    this, new AudioPlaybackStoppedEventArgs(browser, this));
            });
        }
    }
}
