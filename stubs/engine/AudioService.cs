// Stand-in for the engine process (see Program.cs): a browser's audio (rpc.Audio): muting, the playing state and
// audio capture.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Media.Internal.Rpc;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// A page plays audio while its document has an autoplay audio or video element. A capture session of a
    /// browser sends a buffer of silence every 20 ms, in the options' channels and buffer size, until it stops.
    /// </summary>
    internal sealed class AudioService
    {
        private const string Audio = "rpc.Audio";

        private readonly Pages pages;
        private readonly HashSet<BrowserId> muted = new HashSet<BrowserId>();
        private readonly HashSet<BrowserId> playing = new HashSet<BrowserId>();
        private readonly Dictionary<AudioCaptureSessionId, BrowserId> captures = new Dictionary<AudioCaptureSessionId, BrowserId>();

        public AudioService(Dispatcher dispatcher, Pages pages)
        {
            this.pages = pages;
            // A browser counts here as playing only when a new document contains an autoplay audio
            // or video element. Chromium instead follows whether sound actually plays, so media
            // started later by script or by a click is never reported in this stub.
            pages.DocumentCreated += frame => SetPlaying(frame.Browser.Id,
                frame.Document.QuerySelector("audio[autoplay], video[autoplay]") != null);
            dispatcher.Command<BrowserId>(Audio, "Mute", id => Update(muted, set => set.Add(id)));
            dispatcher.Command<BrowserId>(Audio, "Unmute", id => Update(muted, set => set.Remove(id)));
            dispatcher.Command<BrowserId>(Audio, "IsMuted", id => Contains(muted, id));
            dispatcher.Command<BrowserId>(Audio, "IsPlaying", id => Contains(playing, id));
            dispatcher.Command<StartCaptureRequest>(Audio, "StartCapture", StartCapture);
            dispatcher.Command<AudioCaptureSessionId>(Audio, "StopCapture", id => Update(captures, set => set.Remove(id)));
            dispatcher.Command<AudioCaptureSessionId>(Audio, "IsCaptureActive", id =>
            {
                lock (captures)
                {
                    return new BoolValue { Value = captures.ContainsKey(id) };
                }
            });
        }

        private StartCaptureResponse StartCapture(StartCaptureRequest request)
        {
            AudioCaptureOptions options = request.Options;
            if (options.ChannelLayout == AudioChannelLayout.Unspecified || options.SampleRate <= 0 ||
                options.FramesPerBuffer <= 0)
            {
                return new StartCaptureResponse { Error = StartCaptureResponse.Types.Error.InvalidOptions };
            }

            var id = new AudioCaptureSessionId { Uuid = Guid.NewGuid().ToString() };
            lock (captures)
            {
                if (captures.ContainsValue(request.BrowserId))
                {
                    return new StartCaptureResponse { Error = StartCaptureResponse.Types.Error.AlreadyCapturing };
                }

                captures.Add(id, request.BrowserId);
            }

            int channels = options.ChannelLayout switch
            {
                AudioChannelLayout.Mono => 1,
                AudioChannelLayout.Stereo => 2,
                AudioChannelLayout.Quad => 4,
                AudioChannelLayout.Surround51 => 6,
                _ => 8
            };
            // Each buffer is FramesPerBuffer × 4 zero bytes, repeated once per channel. A session
            // here therefore carries only silence, whereas a capturing browser delivers the page's
            // real sound.
            ByteString silence = ByteString.CopyFrom(new byte[options.FramesPerBuffer * 4]);
            new Thread(() =>
            {
                long timestamp = 0;
                while (IsActive(id))
                {
                    var data = new AudioDataCaptured { TimestampMicroseconds = timestamp };
                    data.ChannelData.AddRange(Enumerable.Repeat(silence, channels));
                    pages.Streams.Push(Audio, "WhenAudioDataCaptured", id, data);
                    timestamp += options.FramesPerBuffer * 1_000_000L / options.SampleRate;
                    Thread.Sleep(20);
                }
            }) { IsBackground = true }.Start();
            return new StartCaptureResponse { SessionId = id };
        }

        private bool IsActive(AudioCaptureSessionId id)
        {
            lock (captures)
            {
                return captures.ContainsKey(id);
            }
        }

        private void SetPlaying(BrowserId browser, bool isPlaying)
        {
            bool changed;
            lock (playing)
            {
                changed = isPlaying ? playing.Add(browser) : playing.Remove(browser);
            }

            if (changed && isPlaying)
            {
                pages.Streams.Push(Audio, "WhenAudioStartedPlaying", browser, new AudioStartedPlaying { BrowserId = browser });
            }
            else if (changed)
            {
                pages.Streams.Push(Audio, "WhenAudioStoppedPlaying", browser, new AudioStoppedPlaying { BrowserId = browser });
            }
        }

        private static BoolValue Contains(HashSet<BrowserId> set, BrowserId id)
        {
            lock (set)
            {
                return new BoolValue { Value = set.Contains(id) };
            }
        }

        private static Empty Update<T>(T collection, Action<T> action)
        {
            lock (collection)
            {
                action(collection);
            }

            return new Empty();
        }
    }
}
