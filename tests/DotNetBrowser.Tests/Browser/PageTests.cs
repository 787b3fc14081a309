/*
 * Tests what the browser does with its loaded page: the context menu, zoom and the profile's zoom
 * levels, finding text, JavaScript and other settings, fonts and full screen. Most tests load a
 * data URL, trigger the feature, and wait up to Timeout for a handler, an event or a task. Values
 * that update asynchronously are polled with Eventually.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.FullScreen.Events;
using DotNetBrowser.Browser.Handlers;
using DotNetBrowser.Geometry;
using DotNetBrowser.Handlers;
using DotNetBrowser.Input.Mouse.Events;
using DotNetBrowser.Search;
using DotNetBrowser.Ui;
using DotNetBrowser.Zoom;
using DotNetBrowser.Zoom.Events;
using Xunit;

namespace DotNetBrowser.Tests.Browser
{
    /// <summary>
    /// What the browser does with its page: context menu, zoom, finding text, settings and fonts,
    /// full screen.
    /// </summary>
    public class PageTests : BrowserFixture
    {
        [Fact]
        public async Task ContextMenuHandlerReceivesTheMenu()
        {
            var shown = new TaskCompletionSource<ShowContextMenuParameters>();
            // Close dismisses the menu. The test only needs the parameters.
            Browser.ShowContextMenuHandler = new Handler<ShowContextMenuParameters, ShowContextMenuResponse>(parameters =>
            {
                shown.TrySetResult(parameters);
                return ShowContextMenuResponse.Close();
            });
            string page = Html("<p>menu</p>");
            await Browser.Navigation.LoadUrl(page);

            // A synthetic right-button press at (5,7) is enough to make the page ask for a context
            // menu.
            Browser.Mouse.Pressed.Raise(new MousePressedEventArgs { Button = MouseButton.Right, Location = new Point(5, 7) });

            ShowContextMenuParameters menu = await shown.Task.WaitAsync(Timeout);
            Assert.Equal(page, menu.PageUrl);
            Assert.True(menu.IsMainFrame);
            Assert.Empty(menu.ExtensionMenuItems);
        }

        [Fact]
        public void ZoomsInAndOut()
        {
            IZoom zoom = Browser.Zoom;

            // One step in goes from 100% to 110%. Two steps out go 110% → 100% → 90%.
            zoom.In();
            // The level changes asynchronously, so it is polled.
            Assert.True(Eventually(() => Level.P110.Equals(zoom.Level)));
            zoom.Out();
            zoom.Out();
            Assert.True(Eventually(() => Level.P90.Equals(zoom.Level)));
        }

        [Fact]
        public async Task ProfileDefaultZoomLevelAppliesAndChangesAreReported()
        {
            // The zoom levels belong to the profile, not to the browser.
            IZoomLevels levels = Browser.Profile.ZoomLevels;
            var changed = new TaskCompletionSource<LevelChangedEventArgs>();
            EventHandler<LevelChangedEventArgs> onChanged = (sender, args) => changed.TrySetResult(args);
            // Removing a handler that was never added leaves the next one subscribed.
            levels.LevelChanged -= onChanged;
            levels.LevelChanged += onChanged;
            using (HttpListener server = Serve("<p>zoomed</p>", out string url))
            {
                await Browser.Navigation.LoadUrl(url);
            }

            levels.DefaultLevel = Level.P150;
            Assert.True(Eventually(() => Level.P150.Equals(levels.DefaultLevel)));
            // The test expects Reset to apply the new default of 150% to this page and report it
            // as a change for its host.
            Browser.Zoom.Reset();

            LevelChangedEventArgs args = await changed.Task.WaitAsync(Timeout);
            Assert.Equal("127.0.0.1", args.Host);
            Assert.Equal(Level.P150, args.Level);
            Assert.Equal(Level.P150, Browser.Zoom.Level);
        }

        [Fact]
        public async Task FindTextReportsMatches()
        {
            await Browser.Navigation.LoadUrl(Html("<p>Tea for two and two for tea</p>"));

            // "tea" ignoring case matches "Tea" and "tea", giving 2 matches.
            FindResult result = await Browser.TextFinder.Find("tea").WaitAsync(Timeout);
            // With matchCase, only the lowercase "tea" at the end matches.
            FindResult exact = await Browser.TextFinder.Find("tea", new FindOptions(matchCase: true)).WaitAsync(Timeout);

            Assert.Equal(2, result.NumberOfMatches);
            Assert.Equal(1, exact.NumberOfMatches);
        }

        [Fact]
        public async Task FindingAgainMovesThroughTheMatches()
        {
            await Browser.Navigation.LoadUrl(Html("<p>tea, tea, tea and tea</p>"));
            var backward = new FindOptions(direction: Direction.Backward);

            var selected = new List<int>();
            // A null options value searches forward. Forward goes 1, 2, 3, 4 and wraps to 1.
            // Backward from 1 goes to 4, then 3.
            foreach (FindOptions options in new[] { null, null, null, null, null, backward, backward })
            {
                selected.Add((await Browser.TextFinder.Find("tea", options).WaitAsync(Timeout)).SelectedMatch);
            }

            Browser.TextFinder.StopFinding();
            // After StopFinding, a new search starts again at match 1.
            selected.Add((await Browser.TextFinder.Find("tea").WaitAsync(Timeout)).SelectedMatch);
            Assert.Equal(new[] { 1, 2, 3, 4, 1, 4, 3, 1 }, selected);
        }

        [Fact]
        public async Task PageScriptsRunOnlyWithJavaScriptOn()
        {
            // Scripts in both the main document and the srcdoc iframe change text, so the test
            // covers scripts in the page and in its frame.
            string page = Html("<title>off</title><script>document.title = 'ran'</script>" +
                               "<iframe srcdoc=\"<p id=f>frame</p><script>document.getElementById('f').textContent = 'ran'</script>\"></iframe>");

            Browser.Settings.JavaScriptEnabled = false;
            await Browser.Navigation.LoadUrl(page);
            Assert.Equal("off", Browser.Title);
            // With JavaScript off, the frame text keeps its original "frame".
            Assert.StartsWith("frame", ChildText());

            Browser.Settings.JavaScriptEnabled = true;
            await Browser.Navigation.LoadUrl(page);
            Assert.Equal("ran", Browser.Title);
            Assert.StartsWith("ran", ChildText());

            // Single throws unless the main frame has exactly one child frame.
            string ChildText() => Browser.MainFrame.Children.Single().Text;
        }

        [Fact]
        public void SettingsAndFontsReadBackWhatWasSet()
        {
            IBrowserSettings settings = Browser.Settings;
            // The sans-serif font is read before any change, so it can be set as the standard font
            // below.
            Font sansSerif = settings.DefaultFonts.SansSerif;

            settings.JavaScriptEnabled = false;
            settings.DefaultFontSize = 20;
            settings.DefaultBackgroundColor = new Color(0.5f, 0, 0);
            settings.PreferredColorScheme = PreferredColorScheme.Dark;
            settings.DefaultFonts.Standard = sansSerif;

            Assert.False(settings.JavaScriptEnabled);
            // ImagesEnabled is never set here, so this checks its default value.
            Assert.True(settings.ImagesEnabled);
            Assert.Equal(20, settings.DefaultFontSize.Value);
            Assert.Equal(new Color(0.5f, 0, 0), settings.DefaultBackgroundColor);
            Assert.Equal(PreferredColorScheme.Dark, settings.PreferredColorScheme);
            Assert.Equal(sansSerif, settings.DefaultFonts.Standard);
            Assert.Contains(sansSerif, settings.DefaultFonts.Available);
        }

        [Fact]
        public async Task FullScreenIsEnteredByThePageAndExited()
        {
            var entered = new TaskCompletionSource<FullScreenEnteredEventArgs>();
            var exited = new TaskCompletionSource<FullScreenExitedEventArgs>();
            Browser.FullScreen.Entered += (sender, args) => entered.TrySetResult(args);
            Browser.FullScreen.Exited += (sender, args) => exited.TrySetResult(args);

            // The page itself asks for full screen from its script.
            await Browser.Navigation.LoadUrl(Html("<script>document.documentElement.requestFullscreen();</script>"));
            await entered.Task.WaitAsync(Timeout);
            Browser.FullScreen.Exit();

            // The Exited event must carry the same browser that went full screen.
            Assert.Same(Browser, (await exited.Task.WaitAsync(Timeout)).Browser);
        }

        /// <summary>
        /// Checks the condition at once, then every 50 ms, until it holds or Timeout (10 s) passes.
        /// It returns false on timeout, so the caller's Assert.True fails.
        /// </summary>
        private static bool Eventually(Func<bool> condition)
        {
            for (DateTime end = DateTime.Now + Timeout; DateTime.Now < end; Thread.Sleep(50))
            {
                if (condition())
                {
                    return true;
                }
            }

            return false;
        }
    }
}
