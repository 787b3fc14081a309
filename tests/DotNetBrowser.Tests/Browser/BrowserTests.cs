/*
 * Tests a single browser of the default profile. Each test gets a new fixture instance, and so a
 * new engine and browser, which the fixture disposes afterwards. The tests cover the state of a
 * fresh browser, disposal and its removal from the profile, console messages as events, saving a
 * page, and the DevTools URL of an engine with a debugging port.
 */
using System;
using System.Threading.Tasks;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Events;
using DotNetBrowser.Engine;
using DotNetBrowser.Geometry;
using DotNetBrowser.Profile;
using DotNetBrowser.Tests.Helpers;
using Xunit;

namespace DotNetBrowser.Tests.Browser
{
    /// <summary>
    /// A browser of a profile: its size, title and URL, its console and its disposal.
    /// </summary>
    public class BrowserTests : BrowserFixture
    {
        [Fact]
        public void BrowserOfProfileHasSizeTitleAndUrlAndIsDisposed()
        {
            var profile = (IProfileImpl) Engine.Profiles.Default;

            Browser.Size = new Size(640, 480);

            Assert.Equal(new Size(640, 480), Browser.Size);
            // A fresh browser is on about:blank with an empty title.
            Assert.Equal("about:blank", Browser.Url);
            Assert.Equal(string.Empty, Browser.Title);
            Assert.Same(profile, Browser.Profile);
            Browser.Dispose();
            Assert.True(Browser.IsDisposed);
            // After disposal, the profile can no longer find the browser by its id.
            Assert.Null(profile.Browsers.GetById(((IBrowserImpl) Browser).Id));
        }

        [Fact]
        public async Task ConsoleMessagesArriveAsEvents()
        {
            var received = new TaskCompletionSource<ConsoleMessageReceivedEventArgs>();
            Browser.ConsoleMessageReceived += (sender, args) => received.TrySetResult(args);

            // console.warn joins its arguments with a space, so ('low', 1) becomes "low 1".
            await Browser.Navigation.LoadUrl(Html("<script>console.warn('low', 1)</script>"));

            ConsoleMessageReceivedEventArgs message = await received.Task.WaitAsync(Timeout);
            Assert.Equal("low 1", message.Message);
            Assert.Equal(ConsoleMessageReceivedEventArgs.MessageLevel.Warning, message.Level);
        }

        [Fact]
        public void SavesPage()
        {
            string file = System.IO.Path.GetTempFileName();
            // Wait(Timeout) returns false on timeout without throwing. A load that has not
            // finished shows up in the assertions below.
            Browser.Navigation.LoadUrl(Html("<title>Saved</title><p>text</p>")).Wait(Timeout);

            // The page goes to the temp file, and its resources go to the temp directory.
            Assert.True(Browser.SaveWebPage(file, System.IO.Path.GetTempPath(), SavePageType.Html));
            Assert.Contains("<p>text</p>", System.IO.File.ReadAllText(file));
        }

        [Fact]
        public void DevToolsUrlUsesTheRemoteDebuggingPort()
        {
            var options = TestEngine.Options();
            options.RemoteDebuggingPort = 9222;
            // A separate engine with port 9222. The using block disposes it, while the fixture's
            // own engine is disposed by the fixture.
            using (IEngineImpl engine = TestEngine.Create(options.Build()))
            {
                IBrowser browser = engine.Profiles.Default.CreateBrowser();

                Assert.StartsWith("http://localhost:9222/devtools/", browser.DevTools.RemoteDebuggingUrl);
            }
        }
    }
}
