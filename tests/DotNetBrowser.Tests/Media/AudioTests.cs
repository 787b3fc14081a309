/*
 * Tests a browser's audio: the muted flag, playback started and stopped events driven by page
 * loads, and audio capture sessions. Each event hands its first arguments to a
 * TaskCompletionSource, and the test awaits it within the fixture's Timeout. Capture is started
 * through the concrete audio controller, and only one session may be active at a time.
 */
using System;
using System.Threading.Tasks;
using DotNetBrowser.Handlers;
using DotNetBrowser.Media;
using DotNetBrowser.Media.Events;
using DotNetBrowser.Tests.Browser;
using Xunit;

namespace DotNetBrowser.Tests.Media
{
    /// <summary>
    /// The audio of a browser: muting, the playing state of its page and audio capture.
    /// </summary>
    public class AudioTests : BrowserFixture
    {
        [Fact]
        public async Task MutesAndReportsPlaying()
        {
            IAudio audio = Browser.Audio;
            var started = new TaskCompletionSource<AudioPlaybackStartedEventArgs>();
            var stopped = new TaskCompletionSource<AudioPlaybackStoppedEventArgs>();
            // TrySetResult keeps the first event and ignores any later ones, so repeated events do
            // not throw.
            audio.AudioPlaybackStarted += (s, e) => started.TrySetResult(e);
            audio.AudioPlaybackStopped += (s, e) => stopped.TrySetResult(e);

            // Muting is sent without waiting for the engine, which serves the read after it.
            audio.Muted = true;
            Assert.True(audio.Muted);
            audio.Muted = false;
            Assert.False(audio.Muted);

            // An autoplaying audio element starts playback; loading another page then stops it.
            await Browser.Navigation.LoadUrl(Html("<audio autoplay src='sound.ogg'></audio>"));
            await started.Task.WaitAsync(Timeout);
            Assert.True(audio.IsPlaying);
            await Browser.Navigation.LoadUrl(Html("<p>quiet</p>"));
            await stopped.Task.WaitAsync(Timeout);
            Assert.False(audio.IsPlaying);
        }

        [Fact]
        public async Task CapturesAudioWithTheGivenOptionsUntilStopped()
        {
            var options = new AudioCaptureOptions
            {
                ChannelLayout = AudioChannelLayout.Stereo, SampleRate = 44100, FramesPerBuffer = 441
            };
            // StartCapture is called on the concrete type, so this cast throws unless
            // Browser.Audio is an AudioControllerRpcService.
            var audio = (AudioControllerRpcService) Browser.Audio;
            var captured = new TaskCompletionSource<AudioDataCapturedEventArgs>();

            IAudioCaptureSession session = audio.StartCapture(options);
            // The handler is attached after StartCapture, and only the first captured buffer is
            // kept.
            session.DataCaptured += (s, e) => captured.TrySetResult(e);

            AudioDataCapturedEventArgs data = await captured.Task.WaitAsync(Timeout);
            // Stereo gives two channels, and each buffer holds FramesPerBuffer frames: 441 frames
            // at 44100 Hz, or 10 ms.
            Assert.Equal(2, data.ChannelCount);
            Assert.Equal(441, data.FrameCount);
            Assert.Equal(44100, session.Options.SampleRate);
            Assert.True(session.IsActive);
            // A second capture is refused while one is active. After Stop, a new session can start
            // with the same options.
            Assert.Throws<InvalidOperationException>(() => audio.StartCapture(options));
            session.Stop();
            Assert.False(session.IsActive);
            Assert.True(audio.StartCapture(options).IsActive);
        }
    }
}
