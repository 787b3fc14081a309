/*
 * Loads pages into a browser from TestEngine and checks frames. The tests cover the parent and
 * child links of the frame tree, frame creation and deletion events, loading a URL into one frame,
 * and reading a frame's HTML, text and selection. Each test loads its own page. DataUrl, which
 * turns markup into a data URL, is also used by DomTests.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using DotNetBrowser.Browser;
using DotNetBrowser.Frames;
using DotNetBrowser.Navigation;
using DotNetBrowser.Tests.Helpers;
using Xunit;

namespace DotNetBrowser.Tests.Frames
{
    /// <summary>
    /// The frames of a page, behind the license check.
    /// </summary>
    public class FrameTests : IDisposable
    {
        /// <summary>
        /// The srcdoc holds escaped markup, so the page gets a child frame named inner showing
        /// Child without a second URL.
        /// </summary>
        private const string PageWithIframe =
            "<html><body><p>Main</p><iframe name='inner' srcdoc='&lt;p&gt;Child&lt;/p&gt;'></iframe></body></html>";

        private readonly DotNetBrowser.Engine.IEngineImpl engine = TestEngine.Create();
        private readonly IBrowser browser;

        public FrameTests()
        {
            // No page is loaded here; each test loads what it needs.
            browser = engine.CreateBrowser();
        }

        public void Dispose() => engine.Dispose();

        /// <summary>
        /// EscapeDataString percent-encodes the markup so characters such as # or &lt; do not cut
        /// or break the URL; for example &lt;p&gt; becomes %3Cp%3E.
        /// </summary>
        internal static string DataUrl(string html) => "data:text/html," + Uri.EscapeDataString(html);

        [Fact]
        public void PageWithIframeHasMainAndChildFrame()
        {
            browser.Navigation.LoadUrl(DataUrl(PageWithIframe)).Wait();

            IFrame main = browser.MainFrame;
            IFrame child = Assert.Single(main.Children);
            Assert.True(main.IsMain);
            Assert.False(child.IsMain);
            Assert.Equal("inner", child.Name);
            Assert.Same(main, child.Parent);
            Assert.Null(main.Parent);
            // AllFrames lists the main frame before its child.
            Assert.Equal(new[] { main, child }, browser.AllFrames);
            Assert.Equal("Child", child.Text);
        }

        [Fact]
        public void FramesAreCreatedAndDeletedWithTheirDocuments()
        {
            // Blocking collections let TryTake below wait up to ten seconds for events raised
            // after the loads.
            var created = new BlockingCollection<IFrame>();
            var deleted = new BlockingCollection<IFrame>();
            browser.FrameCreated += (sender, e) => created.Add(e.Frame);
            browser.FrameDeleted += (sender, e) => deleted.Add(e.Frame);

            browser.Navigation.LoadUrl(DataUrl(PageWithIframe)).Wait();
            IFrame child = browser.MainFrame.Children.Single();
            // The new page has no iframe, so loading it removes the child frame and should raise
            // FrameDeleted for that same frame.
            browser.Navigation.LoadUrl(DataUrl("<p>No frames</p>")).Wait();

            // The main frame exists since the browser loaded its blank page, so the child is the
            // first frame created.
            Assert.True(created.TryTake(out IFrame createdChild, TimeSpan.FromSeconds(10)));
            Assert.Same(child, createdChild);
            Assert.True(deleted.TryTake(out IFrame deletedChild, TimeSpan.FromSeconds(10)));
            Assert.Same(child, deletedChild);
            Assert.Empty(browser.MainFrame.Children);
        }

        [Fact]
        public void HtmlAndDataLoadIntoAFrame()
        {
            // Starts from a blank page so the loads below go through the frame's own LoadUrl.
            browser.Navigation.LoadUrl("about:blank").Wait();

            // Result waits for the frame navigation and gives its NavigationResult.
            NavigationResult html = browser.MainFrame.LoadUrl(DataUrl("<h1>Loaded</h1>")).Result;
            Assert.Equal(LoadResult.Completed, html.LoadResult);
            Assert.Contains("<h1>Loaded</h1>", browser.MainFrame.Html);

            // A base64 plain-text data URL whose decoded text comes back unchanged through Text.
            string data = "data:text/plain;base64," + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("plain data"));
            Assert.Equal(LoadResult.Completed, browser.MainFrame.LoadUrl(data).Result.LoadResult);
            Assert.Equal("plain data", browser.MainFrame.Text);
        }

        [Fact]
        public void UrlLoadsIntoChildFrameAlone()
        {
            browser.Navigation.LoadUrl(DataUrl(PageWithIframe)).Wait();
            IFrame child = browser.MainFrame.Children.Single();
            var finished = new BlockingCollection<IFrame>();
            browser.Navigation.FrameLoadFinished += (sender, e) => finished.Add(e.Frame);

            Assert.Equal(LoadResult.Completed, child.LoadUrl(DataUrl("<p>Loaded</p>")).Result.LoadResult);

            Assert.Equal("Loaded", child.Text);
            // The main frame still shows Main, so the load replaced only the child's document.
            Assert.Equal("Main", browser.MainFrame.Text);
            // FrameLoadFinished is reported for the child frame that was loaded.
            Assert.True(finished.TryTake(out IFrame loaded, TimeSpan.FromSeconds(10)));
            Assert.Same(child, loaded);
        }

        [Fact]
        public void FrameGivesItsHtmlTextAndSelection()
        {
            browser.Navigation.LoadUrl(DataUrl("<html><body><b>Bold</b> text</body></html>")).Wait();
            IFrame frame = browser.MainFrame;

            // Html is the serialized document, and the parser adds the empty head the markup left
            // out.
            Assert.Equal("<html><head></head><body><b>Bold</b> text</body></html>", frame.Html);
            Assert.Equal("Bold text", frame.Text);
            // With nothing selected, SelectedText is an empty string rather than null.
            Assert.Equal(string.Empty, frame.SelectedText);

            // Execute returns true when the editor command ran.
            Assert.True(frame.Execute(EditorCommand.SelectAll()));
            Assert.Equal("Bold text", frame.SelectedText);
            // SelectedHtml is the selected body content without the body tags themselves.
            Assert.Equal("<b>Bold</b> text", frame.SelectedHtml);
        }
    }
}
