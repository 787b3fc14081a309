/*
 * Tests loading and history through Browser.Navigation. The tests use a page served on loopback or
 * data URLs. They check the order of navigation events, the entries of the history, stopping and
 * timing out, error pages, and the StartNavigationHandler. The first test records events in a
 * concurrent queue and waits for the LoadFinished that belongs to its own URL, because events from
 * the initial about:blank load may still arrive.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using DotNetBrowser.Handlers;
using DotNetBrowser.Navigation;
using DotNetBrowser.Navigation.Events;
using DotNetBrowser.Navigation.Handlers;
using DotNetBrowser.Net;
using Xunit;

namespace DotNetBrowser.Tests.Browser
{
    /// <summary>
    /// Loading pages, the navigation events and the history of a browser.
    /// </summary>
    public class NavigationTests : BrowserFixture
    {
        [Fact]
        public async Task LoadsUrlAndHtmlPageWithNavigationEventsInOrder()
        {
            INavigation navigation = Browser.Navigation;
            // Events are raised on threads other than the test's, so the queue must be
            // thread-safe.
            var events = new ConcurrentQueue<string>();
            var loadFinished = new TaskCompletionSource<bool>();
            using (HttpListener server = Serve("<title>Served</title><p>served page</p>", out string url))
            {
                // Events of the browser's first load (about:blank) may still be on their way.
                navigation.NavigationStarted += (sender, args) => events.Enqueue("started " + args.Url);
                navigation.NavigationFinished += (sender, args) => events.Enqueue("finished " + args.Url);
                navigation.FrameDocumentLoadFinished += (sender, args) => events.Enqueue("document loaded");
                navigation.FrameLoadFinished += (sender, args) => events.Enqueue("frame loaded " + args.ValidatedUrl);
                navigation.LoadFinished += (sender, args) =>
                {
                    events.Enqueue("load finished");
                    // Only a LoadFinished that follows the served URL's start ends the wait. An
                    // about:blank LoadFinished arriving earlier does not.
                    if (events.Contains("started " + url))
                    {
                        loadFinished.TrySetResult(true);
                    }
                };

                NavigationResult result = await navigation.LoadUrl(url);

                Assert.Equal(LoadResult.Completed, result.LoadResult);
                // The LoadUrl result can come before the LoadFinished event, so the test also
                // waits for the event.
                await loadFinished.Task.WaitAsync(Timeout);
                // Drops any about:blank events queued before this load started.
                string[] load = events.SkipWhile(e => e != "started " + url).ToArray();
                // The document-loaded event comes through another channel than the others, so
                // only its place inside the load is fixed.
                Assert.Equal(new[] { "started " + url, "finished " + url, "frame loaded " + url, "load finished" },
                    load.Where(e => e != "document loaded").ToArray());
                Assert.Contains("document loaded", load);
                Assert.Equal(url, Browser.Url);
                Assert.Equal("Served", Browser.Title);
            }

            // The server is disposed by now, so this load uses a data URL.
            await navigation.LoadUrl(Html("<title>Inline</title>"));
            Assert.Equal("Inline", Browser.Title);
        }

        [Fact]
        public async Task ReloadStopBackAndForwardFollowTheHistory()
        {
            INavigation navigation = Browser.Navigation;
            string first = Html("<title>First</title>");
            string second = Html("<title>Second</title>");
            await navigation.LoadUrl(first);
            await navigation.LoadUrl(second);

            // Three entries: the initial about:blank, then first, then second. Index 1 is first.
            Assert.Equal(3, navigation.EntryCount);
            Assert.Equal(first, navigation.EntryAt(1).Url);
            Assert.Equal("First", navigation.EntryAt(1).Title);
            Assert.Equal(LoadResult.Completed, (await navigation.Reload().WaitAsync(Timeout)).LoadResult);
            Assert.Equal(3, navigation.EntryCount);
            Assert.Equal(LoadResult.Completed, (await navigation.GoBack().WaitAsync(Timeout)).LoadResult);
            Assert.Equal("First", Browser.Title);
            // After GoBack, the current entry is index 1, the first page.
            Assert.Equal(1, navigation.CurrentIndex);
            Assert.True(navigation.CanGoForward());
            Assert.Equal(LoadResult.Completed, (await navigation.GoForward().WaitAsync(Timeout)).LoadResult);
            Assert.Equal(second, navigation.CurrentEntry.Url);
            Assert.False(navigation.CanGoForward());
            // Stop with no load in progress leaves the current page as it is.
            navigation.Stop();
            Assert.Equal(second, Browser.Url);
        }

        [Fact]
        public async Task StopEndsLoadInProgressAndPageStays()
        {
            var started = new TaskCompletionSource<bool>();
            // The server waits 20 s before answering, so the load is still in progress when Stop
            // is called.
            using (Serve("<p>slow</p>", out string url, TimeSpan.FromSeconds(20)))
            {
                // The task's result records whether the navigation that started was the served
                // URL.
                Browser.Navigation.NavigationStarted += (sender, args) => started.TrySetResult(args.Url == url);
                Task<NavigationResult> load = Browser.Navigation.LoadUrl(url);
                Assert.True(await started.Task.WaitAsync(Timeout));

                Browser.Navigation.Stop();

                Assert.Equal(LoadResult.Stopped, (await load.WaitAsync(Timeout)).LoadResult);
                // The stopped load never replaced the page, so the URL is still about:blank.
                Assert.Equal("about:blank", Browser.Url);
            }
        }

        [Fact]
        public async Task FailingLoadReportsItsError()
        {
            var failed = new TaskCompletionSource<FrameLoadFailedEventArgs>();
            Browser.Navigation.FrameLoadFailed += (sender, args) => failed.TrySetResult(args);

            // The .invalid top-level domain is reserved and never resolves, so the load fails with
            // NameNotResolved.
            NavigationResult result = await Browser.Navigation.LoadUrl("http://unknown.invalid/");

            Assert.Equal(LoadResult.Failed, result.LoadResult);
            Assert.Equal(NetError.NameNotResolved, result.Error);
            Assert.Equal(NetError.NameNotResolved, (await failed.Task.WaitAsync(Timeout)).ErrorCode);
            // The failed load leaves an error page as the current entry.
            Assert.Equal(PageType.Error, Browser.Navigation.CurrentEntry.PageType);
        }

        [Fact]
        public async Task LoadThatOutlastsItsTimeoutThrows()
        {
            using (Serve("<p>slow</p>", out string url, TimeSpan.FromSeconds(3)))
            {
                // The server answers after 3 s, which is past the 1 s timeout, so LoadUrl throws
                // TimeoutException.
                await Assert.ThrowsAsync<TimeoutException>(() => Browser.Navigation.LoadUrl(url, TimeSpan.FromSeconds(1)));
            }
        }

        [Fact]
        public async Task StartNavigationHandlerCancelsNavigation()
        {
            string ignored = Html("<title>Ignored</title>");
            // Only the URL "ignored" is refused; any other navigation is allowed to start.
            Browser.Navigation.StartNavigationHandler = new Handler<StartNavigationParameters, StartNavigationResponse>(
                parameters => parameters.Url == ignored ? StartNavigationResponse.Ignore() : StartNavigationResponse.Start());

            NavigationResult result = await Browser.Navigation.LoadUrl(ignored);

            Assert.Equal(LoadResult.Stopped, result.LoadResult);
            Assert.Equal("about:blank", Browser.Url);
            // The handler is still installed, and other URLs still load.
            Assert.Equal(LoadResult.Completed, (await Browser.Navigation.LoadUrl(Html("<p>"))).LoadResult);
        }
    }
}
