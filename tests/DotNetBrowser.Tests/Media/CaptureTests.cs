/*
 * Tests screen capture requested by a page. The start session handler records the sources on offer
 * and selects the first screen with audio ignored, and the SessionStarted event hands the new
 * session to the test. The test then checks the session's source and its listing, stops it, and
 * waits for its Stopped event.
 */
using System.Threading.Tasks;
using DotNetBrowser.Browser.Events;
using DotNetBrowser.Capture;
using DotNetBrowser.Capture.Events;
using DotNetBrowser.Capture.Handlers;
using DotNetBrowser.Handlers;
using DotNetBrowser.Tests.Browser;
using Xunit;

namespace DotNetBrowser.Tests.Media
{
    /// <summary>
    /// A page asks to capture the screen: the start session handler sees the sources and picks one.
    /// </summary>
    public class CaptureTests : BrowserFixture
    {
        [Fact]
        public async Task StartsAndStopsACaptureSessionOfTheChosenSource()
        {
            await Browser.Navigation.LoadUrl(Html("<p>capture</p>"));
            // Captured inside the handler so the offered sources can be checked after the script
            // returns.
            Sources offered = null;
            var started = new TaskCompletionSource<ISession>();
            var stopped = new TaskCompletionSource<SessionStoppedEventArgs>();
            Browser.Capture.StartSessionHandler = new Handler<StartSessionParameters, StartSessionResponse>(parameters =>
            {
                offered = parameters.Sources;
                // Selects the first screen and leaves audio out of the capture.
                return StartSessionResponse.SelectSource(parameters.Sources.Screens[0], AudioMode.Ignore);
            });
            Browser.Capture.SessionStarted += (s, e) => started.TrySetResult(e.Session);

            // The page asks for display media, and the script's value is expected to be true.
            Assert.Equal(true, await Browser.MainFrame.ExecuteJavaScript("navigator.mediaDevices.getDisplayMedia({ video: true })"));

            ISession session = await started.Task.WaitAsync(Timeout);
            // Exactly one application window is expected on offer, named Application.
            Assert.Equal("Application", Assert.Single(offered.ApplicationWindows).Name);
            Assert.Equal(SourceType.Screen, session.Source.Type);
            Assert.Equal("Screen 1", session.Source.Name);
            // The started session appears in the capture's Sessions while it is active.
            Assert.Contains(session, Browser.Capture.Sessions);
            Assert.True(session.IsActive);
            session.Stopped += (s, e) => stopped.TrySetResult(e);

            // Stop raises Stopped with the same session, after which it is no longer active.
            session.Stop();

            Assert.Same(session, (await stopped.Task.WaitAsync(Timeout)).Session);
            Assert.False(session.IsActive);
        }
    }
}
