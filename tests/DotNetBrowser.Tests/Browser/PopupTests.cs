/*
 * Drives window.open from a page script and checks how the two popup handlers on the fixture's
 * browser take part. The create handler sees the target URL and name and chooses the response. The
 * open handler then gets the new popup's browser. The second test shows that a Suppress response
 * keeps the open handler from running at all.
 */
using System.Threading.Tasks;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Handlers;
using DotNetBrowser.Handlers;
using Xunit;

namespace DotNetBrowser.Tests.Browser
{
    /// <summary>
    /// window.open asks the create popup handler, and the open popup handler gets the popup's browser.
    /// </summary>
    public class PopupTests : BrowserFixture
    {
        [Fact]
        public async Task PopupHandlersSeeThePopupAndGetItsBrowser()
        {
            string popupUrl = Html("<title>Popup</title>");
            // Filled by the create handler and read only after the popup has opened, when the
            // create handler has already run.
            CreatePopupParameters created = null;
            var opened = new TaskCompletionSource<IBrowser>();
            Browser.CreatePopupHandler = new Handler<CreatePopupParameters, CreatePopupResponse>(parameters =>
            {
                created = parameters;
                return CreatePopupResponse.Create();
            });
            Browser.OpenPopupHandler = new Handler<OpenPopupParameters>(parameters =>
            {
                // The popup browser may be handed over before its page has loaded, so the test
                // waits for FrameLoadFinished before it reads Title.
                var loaded = new TaskCompletionSource<bool>();
                parameters.PopupBrowser.Navigation.FrameLoadFinished +=
                    (sender, args) => loaded.TrySetResult(true);
                // ContinueWith lets the handler return at once instead of blocking until the
                // popup's load finishes.
                loaded.Task.ContinueWith(t => opened.TrySetResult(parameters.PopupBrowser));
            });

            // The second argument of open becomes the popup's TargetName, which is checked against
            // "second" below.
            await Browser.Navigation.LoadUrl(Html($"<script>open('{popupUrl}', 'second');</script>"));

            // Bounded by Timeout, so a popup that never opens fails the test instead of hanging
            // it.
            IBrowser popup = await opened.Task.WaitAsync(Timeout);
            Assert.Equal(popupUrl, created.TargetUrl);
            Assert.Equal("second", created.TargetName);
            Assert.Equal("Popup", popup.Title);
            Assert.Same(Browser.Profile, popup.Profile);
        }

        [Fact]
        public async Task SuppressedPopupGetsNoBrowser()
        {
            bool opened = false;
            Browser.CreatePopupHandler = new Handler<CreatePopupParameters, CreatePopupResponse>(
                parameters => CreatePopupResponse.Suppress());
            Browser.OpenPopupHandler = new Handler<OpenPopupParameters>(parameters => opened = true);

            await Browser.Navigation.LoadUrl(Html("<script>open('about:blank');</script>"));

            // LoadUrl completes after the page has loaded, by which time the script has run and
            // the create handler has refused the popup.
            Assert.False(opened);
        }
    }
}
