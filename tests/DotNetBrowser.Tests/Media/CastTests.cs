/*
 * Tests casting through the default profile's media casting. Refresh discovers a receiver, and
 * CastContent opens a browser-mode session on it. The same session is also reported by the
 * profile's CastSessions.Discovered event. Stopping the session raises Stopped, and the session
 * then leaves the alive list.
 */
using System.Threading.Tasks;
using DotNetBrowser.Cast;
using DotNetBrowser.Cast.Events;
using DotNetBrowser.Tests.Browser;
using Xunit;

namespace DotNetBrowser.Tests.Media
{
    /// <summary>
    /// Casting a browser's content to a media receiver the profile discovers.
    /// </summary>
    public class CastTests : BrowserFixture
    {
        [Fact]
        public async Task CastsToADiscoveredReceiverUntilStopped()
        {
            // Receivers and cast sessions belong to the profile rather than the browser, so the
            // test watches the profile's collections.
            IMediaCasting casting = Engine.Profiles.Default.MediaCasting;
            var discovered = new TaskCompletionSource<IMediaReceiver>();
            var sessionDiscovered = new TaskCompletionSource<ICastSession>();
            var stopped = new TaskCompletionSource<CastSessionStoppedEventArgs>();
            casting.Receivers.Discovered += (s, e) => discovered.TrySetResult(e.MediaReceiver);
            casting.CastSessions.Discovered += (s, e) => sessionDiscovered.TrySetResult(e.CastSession);

            // Refresh starts discovery; the first receiver found fulfils the task.
            casting.Receivers.Refresh();
            IMediaReceiver receiver = await discovered.Task.WaitAsync(Timeout);
            Assert.Equal("Living room", receiver.Name);
            Assert.True(receiver.Supports(CastMode.Browser));
            Assert.Equal(MediaReceiverState.Available, receiver.State);

            ICastSession session = await Browser.Cast.CastContent(receiver).WaitAsync(Timeout);
            // The session CastContent returns is the same object the profile reports as
            // discovered.
            Assert.Same(session, await sessionDiscovered.Task.WaitAsync(Timeout));
            Assert.Equal(CastMode.Browser, session.Mode);
            Assert.Same(receiver, session.MediaReceiver);
            // Once the cast is running, the receiver's state has moved from Available to
            // Connected.
            Assert.Equal(MediaReceiverState.Connected, receiver.State);
            Assert.Contains(session, casting.CastSessions.AllAlive);
            session.Stopped += (s, e) => stopped.TrySetResult(e);

            // After Stop the session is no longer alive, it still has a description, and no alive
            // sessions remain.
            session.Stop();

            Assert.Same(session, (await stopped.Task.WaitAsync(Timeout)).CastSession);
            Assert.False(session.IsAlive);
            Assert.NotNull(session.Description);
            Assert.Empty(casting.CastSessions.AllAlive);
            Assert.Equal("Screen 1", casting.Screens.DefaultScreen.Name);
        }
    }
}
