/*
 * Exercises the DOM wrappers on the main frame document of a fixed page: lookup by id, tag, class,
 * name and CSS selector, tree walking, edits, XPath, form controls and event listeners. Each test
 * gets its own engine from TestEngine and its own browser. The constructor waits for the page to
 * load, so every test starts on a finished document. Dispose ends the engine after the test.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using DotNetBrowser.Browser;
using DotNetBrowser.Dom;
using DotNetBrowser.Dom.Events;
using DotNetBrowser.Dom.XPath;
using DotNetBrowser.Tests.Frames;
using DotNetBrowser.Tests.Helpers;
using Xunit;

namespace DotNetBrowser.Tests.Dom
{
    /// <summary>
    /// The document of a loaded page, behind the license check.
    /// </summary>
    public class DomTests : IDisposable
    {
        /// <summary>
        /// The expected values in the tests come from this markup: two li elements of class item,
        /// and a form with a text input, a checkbox and a select whose last option is M.
        /// </summary>
        private const string Page =
            "<html><body><ul id='list'><li class='item'>One</li><li class='item'>Two</li></ul>" +
            "<form name='order' action='/send' method='post'><input name='who' value='Ann'>" +
            "<input type='checkbox' name='gift'><select name='size'><option>S</option><option>M</option></select>" +
            "</form></body></html>";

        /// <summary>
        /// Field initializers run before the constructor body, so the engine already exists when
        /// the constructor creates the browser.
        /// </summary>
        private readonly DotNetBrowser.Engine.IEngineImpl engine = TestEngine.Create();
        private readonly IBrowser browser;

        public DomTests()
        {
            browser = engine.CreateBrowser();
            // Wait blocks until the page load completes, so the document exists before any test
            // reads it.
            browser.Navigation.LoadUrl(FrameTests.DataUrl(Page)).Wait();
        }

        public void Dispose() => engine.Dispose();

        /// <summary>
        /// Fetched from the main frame on each read rather than cached.
        /// </summary>
        private IDocument Document => browser.MainFrame.Document;

        [Fact]
        public void DocumentIsSearchedWalkedAndChanged()
        {
            IDocument document = Document;
            IElement list = document.GetElementById("list");

            // HTML element names come back in upper case, as the DOM standard gives them.
            Assert.Equal("UL", list.NodeName);
            Assert.Same(list, document.GetElementByTagName("ul"));
            // Elements come back in document order, so the texts read One, then Two.
            Assert.Equal(new[] { "One", "Two" }, document.GetElementsByClassName("item").Select(e => e.TextContent));
            Assert.Equal("order", document.GetElementByName("order").Attributes["name"]);
            // The last-child selector picks the second li, which the sibling checks below tie to
            // the first one.
            IElement second = document.GetElementByCssSelector("#list li:last-child");
            Assert.Equal("Two", second.InnerText);

            INode first = list.Children.First();
            Assert.Same(list, first.Parent);
            Assert.Same(second, first.NextSibling);
            Assert.Same(first, second.PreviousSibling);
            Assert.Same(document, list.Document);

            // Attributes serialize in the order they were set, after the existing class attribute.
            // An empty value serializes as hidden="", and setting TextContent replaces the text
            // Two.
            second.Attributes["title"] = "last";
            second.Attributes["hidden"] = "";
            second.TextContent = "Three";
            Assert.Equal("<li class=\"item\" title=\"last\" hidden=\"\">Three</li>", second.OuterHtml);
        }

        [Fact]
        public void XPathGivesTheNodesOrValueItNames()
        {
            IDocument document = Document;

            // count() gives a number, 2 for the two li elements, read through Numeric.
            Assert.Equal(2.0, document.Evaluate("count(//li)").Numeric);
            // XPath positions start at 1, so //li[1] is the One item.
            Assert.Equal("One", document.Evaluate("string(//li[1])", XPathResultType.String).String);
            Assert.Equal(new[] { "One", "Two" },
                document.Evaluate("//li", XPathResultType.OrderedNodeSnapshot).NodesSnapshot.Select(n => n.TextContent));
            Assert.Equal("Two", document.Evaluate("//li[2]", XPathResultType.FirstOrderedNode).Node.TextContent);
            // The unclosed bracket makes the expression invalid, which surfaces as XPathException.
            Assert.Throws<XPathException>(() => document.Evaluate("//li[", XPathResultType.Any));
        }

        [Fact]
        public void FormControlsAreReadAndSet()
        {
            // The name lookups return plain elements, and the casts reach the typed form control
            // wrappers.
            var form = (IFormElement) Document.GetElementByName("order");
            var who = (IInputElement) Document.GetElementByName("who");
            var gift = (IInputElement) Document.GetElementByName("gift");
            var size = (ISelectElement) Document.GetElementByName("size");

            who.Value = "Bob";
            gift.Checked = true;
            // The last option is M, so selecting it makes size.Value equal M below.
            size.Options.Last().Selected = true;

            Assert.True(gift.IsCheckBox);
            Assert.True(gift.Checked);
            Assert.Equal("post", form.Method);
            // Controls lists the form's controls in document order.
            Assert.Equal(new IFormControlElement[] { who, gift, size }, form.Controls);
            Assert.Same(form, who.Form);
            Assert.Equal("M", size.Value);
            // Page script reads the value set through the wrapper, which shows the change reached
            // the live page.
            Assert.Equal("Bob", browser.MainFrame.ExecuteJavaScript("document.querySelector('[name=who]').value").Result);
        }

        [Fact]
        public void ListenersSeeDispatchedEventsUntilRemoved()
        {
            IElement item = Document.GetElementByTagName("li");
            // Take blocks until the listener has added an event, so the checks do not depend on
            // when the listener runs.
            var received = new BlockingCollection<IEvent>();
            EventHandler<DomEventArgs> listener = (sender, e) => received.Add(e.Event);
            item.Events.Click += listener;

            item.Click();
            IEvent click = received.Take();
            Assert.Equal(EventType.Click, click.Type);
            Assert.Same(item, click.Target);

            var custom = new EventType("custom");
            item.Events[custom] += listener;
            // A custom event type is built from its name and registered through the Events
            // indexer. The event is created by the document and set to bubble.
            IEvent created = Document.CreateEvent(custom, new EventParameters.Builder { Bubbles = true }.Build());
            // DispatchEvent returns true here because nothing cancelled the event.
            Assert.True(item.DispatchEvent(created));
            Assert.Equal(custom, received.Take().Type);

            item.Events.Click -= listener;
            item.Click();
            // The Click listener is gone, and a click does not raise the custom type. A 500 ms
            // wait that receives nothing therefore shows the removal worked.
            Assert.False(received.TryTake(out _, TimeSpan.FromMilliseconds(500)));
        }
    }
}
