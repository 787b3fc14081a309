/*
 * Tests an off-screen browser: paint frames, images taken from the page, and input, focus, drag
 * and drop, IME and cursor events. The constructor loads Page, whose script logs field input and
 * body clicks to the console. Each console message is queued, and Next takes them one at a time,
 * so tests check what reached the page by the order of those messages. Waits are bounded by
 * Timeout, so a missing event fails the test instead of hanging it. Each test gets its own engine
 * and browser, and the engine is disposed afterwards.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Dialogs.Handlers;
using DotNetBrowser.Browser.Events;
using DotNetBrowser.Browser.Widgets.Events;
using DotNetBrowser.Browser.Widgets.Handlers;
using DotNetBrowser.Geometry;
using DotNetBrowser.Handlers;
using DotNetBrowser.Input;
using DotNetBrowser.Input.DragAndDrop.Events;
using DotNetBrowser.Input.DragAndDrop.Handlers;
using DotNetBrowser.Input.Keyboard.Events;
using DotNetBrowser.Input.Mouse.Events;
using DotNetBrowser.Input.Touch.Events;
using DotNetBrowser.Tests.Helpers;
using DotNetBrowser.Ui.Cursors;
using Xunit;
using CursorChangedEventArgs = DotNetBrowser.Browser.Events.CursorChangedEventArgs;

namespace DotNetBrowser.Tests.Widgets
{
    /// <summary>
    /// Off-screen painting, the page's bitmap and the input of an off-screen browser, against the
    /// stand-in engine. The page logs what reaches it to the console.
    /// </summary>
    public class WidgetTests : IDisposable
    {
        /// <summary>
        /// The body's title and pointer cursor feed the tooltip and cursor test. The autofocused
        /// field receives typed, dropped and committed text. Every input event logs the field's
        /// whole value, so "input a" means the field holds exactly "a".
        /// </summary>
        private const string Page = "<html><body title='Tip' style='cursor: pointer'><input id='field' autofocus>" +
                                    "<script>var field = document.getElementById('field');" +
                                    "field.addEventListener('input', function () { console.log('input ' + field.value); });" +
                                    "document.body.addEventListener('click', function () { console.log('click'); });" +
                                    "</script></body></html>";

        /// <summary>
        /// This single limit bounds every wait in the class.
        /// </summary>
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        private readonly DotNetBrowser.Engine.IEngineImpl engine = TestEngine.Create();
        private readonly IBrowserImpl browser;
        /// <summary>
        /// This queue receives every console message, in arrival order, from the
        /// ConsoleMessageReceived subscription.
        /// </summary>
        private readonly BlockingCollection<string> console = new BlockingCollection<string>();

        public WidgetTests()
        {
            // The browser is cast to IBrowserImpl so the tests can reach RenderWidget, which the
            // drag, IME and cursor tests use.
            browser = (IBrowserImpl) engine.Profiles.Default.CreateBrowser();
            // The subscription is made before the page loads, so messages logged during loading
            // are not missed.
            browser.ConsoleMessageReceived += (sender, args) => console.Add(args.Message);
            browser.Navigation.LoadUrl("data:text/html," + Uri.EscapeDataString(Page)).Wait(Timeout);
        }

        public void Dispose() => engine.Dispose();

        [Fact]
        public void PaintHandlerReceivesFramesOfTheBrowserSize()
        {
            // Every frame the paint handler receives is queued here for the test thread to take.
            var frames = new BlockingCollection<PaintParameters>();
            ((IOffScreenRenderProvider) browser).PaintHandler = new Handler<PaintParameters>(frames.Add);

            browser.Size = new Size(64, 48);
            var frame = NextOfSize(frames, new Size(64, 48));
            // A resize repaints the whole view, so the dirty rectangle covers 0,0 to 64,48.
            Assert.Equal(new Rectangle(0, 0, 64, 48), frame.DirtyRect);
            // There are 4 bytes per pixel: 64 × 48 × 4 = 12288.
            Assert.Equal(64 * 48 * 4, frame.View.Pixels.Count);
            // Every byte of the frame is expected to be 0xFF.
            Assert.All(frame.View.Pixels, pixel => Assert.Equal(0xFF, pixel));

            // Shrinking the browser must also produce a frame at the new size.
            browser.Size = new Size(32, 20);
            NextOfSize(frames, new Size(32, 20));
        }

        /// <summary>
        /// The next frame of the size; frames painted before the size took effect come first.
        /// </summary>
        private static PaintParameters NextOfSize(BlockingCollection<PaintParameters> frames, Size size)
        {
            PaintParameters frame;
            do
            {
                // Each take waits up to Timeout and fails the test when no frame comes.
                Assert.True(frames.TryTake(out frame, Timeout));
            }
            while (!frame.View.Size.Equals(size));

            return frame;
        }

        [Fact]
        public void ImageHasTheBrowserSize()
        {
            browser.Size = new Size(30, 20);

            // TakeImage returns straight away with the size just set: 30 × 20 × 4 = 2400 bytes.
            var image = browser.TakeImage();

            Assert.Equal(new Size(30, 20), image.Size);
            Assert.Equal(30 * 20 * 4, image.Pixels.Count);
        }

        [Fact]
        public void TypedKeyAndClickReachThePage()
        {
            // The typed key goes into the autofocused field, which logs its new value.
            browser.Keyboard.KeyTyped.Raise(new KeyTypedEventArgs {KeyChar = "a", VirtualKey = KeyCode.A});
            Assert.Equal("input a", Next());

            // A press and a release at 5,5 land on the body, and the page logs "click".
            browser.Mouse.Pressed.Raise(new MousePressedEventArgs {Location = new Point(5, 5)});
            browser.Mouse.Released.Raise(new MouseReleasedEventArgs {Location = new Point(5, 5)});
            Assert.Equal("click", Next());
        }

        [Fact]
        public void BrowserAnswersWhileADialogOpenedByAClickIsUpAndInputSentMeanwhileFollowsInOrder()
        {
            // alerted tells the test that the dialog is up. The test keeps closed unset so the
            // alert handler blocks, which holds the dialog open.
            var alerted = new ManualResetEventSlim();
            var closed = new ManualResetEventSlim();
            browser.JsDialogs.AlertHandler = new Handler<AlertParameters>(parameters =>
            {
                alerted.Set();
                // The handler returns only when the test sets closed or Timeout passes.
                closed.Wait(Timeout);
            });
            // This page replaces Page. Clicking it shows an alert and logs "closed" after the
            // alert returns. Mouse moves log "move" and key presses log "key".
            browser.Navigation.LoadUrl("data:text/html," + Uri.EscapeDataString(
                "<html><title>Dialog</title><body><script>var body = document.body;" +
                "body.addEventListener('click', function () { alert('x'); console.log('closed'); });" +
                "body.addEventListener('mousemove', function () { console.log('move'); });" +
                "body.addEventListener('keydown', function () { console.log('key'); });</script></body></html>")).Wait(Timeout);

            browser.Mouse.Pressed.Raise(new MousePressedEventArgs {Location = new Point(5, 5)});
            browser.Mouse.Released.Raise(new MouseReleasedEventArgs {Location = new Point(5, 5)});
            Assert.True(alerted.Wait(Timeout));
            // The move and the key press are sent while the alert is still up.
            browser.Mouse.Moved.Raise(new MouseMovedEventArgs {Location = new Point(6, 6)});
            browser.Keyboard.KeyPressed.Raise(new KeyPressedEventArgs {VirtualKey = KeyCode.A});

            // Resizing and reading the title and URL on another thread show that the browser still
            // answers calls while the dialog is open.
            Task<string> answers = Task.Run(() =>
            {
                browser.Size = new Size(40, 30);
                return browser.MainFrame.Browser.Title + " " + browser.Url.Length;
            });
            // Five seconds is shorter than the handler's ten-second wait, so a browser that stays
            // blocked fails here before the dialog closes on its own.
            Assert.True(answers.Wait(TimeSpan.FromSeconds(5)));
            Assert.StartsWith("Dialog ", answers.Result);
            // Releasing the handler lets the alert return.
            closed.Set();
            // "closed" comes first because it is logged in the same click handler after the alert
            // returns. The move and key events sent during the dialog follow, in the order they
            // were sent.
            Assert.Equal(new[] {"closed", "move", "key"}, new[] {Next(), Next(), Next()});
        }

        [Fact]
        public void FocusAndUnfocusRaiseTheirEventsOnce()
        {
            // The three expected events are read through a consuming enumerable whose token is
            // cancelled after Timeout, so a missing event ends the wait instead of blocking.
            var events = new BlockingCollection<string>();
            browser.FocusGained += (sender, e) => events.Add("gained");
            browser.FocusLost += (sender, e) => events.Add("lost");

            browser.Focus();
            browser.Focus();
            browser.Unfocus();
            browser.Unfocus();
            browser.Focus();

            // A second Focus or Unfocus raises nothing, so "lost" comes second.
            Assert.Equal(new[] { "gained", "lost", "gained" },
                events.GetConsumingEnumerable(new System.Threading.CancellationTokenSource(Timeout).Token).Take(3));
        }

        [Fact]
        public void InterceptionHandlersSeeInputAndSuppressIt()
        {
            var seen = new BlockingCollection<object>();
            // This handler suppresses "x" and lets every other typed key through.
            browser.Keyboard.KeyTyped.Handler = new Handler<IKeyTypedEventArgs, InputEventResponse>(args =>
            {
                seen.Add(args);
                return args.KeyChar == "x" ? InputEventResponse.Suppress : InputEventResponse.Proceed;
            });
            browser.Mouse.Pressed.Handler = new Handler<IMousePressedEventArgs, InputEventResponse>(args =>
            {
                seen.Add(args);
                return InputEventResponse.Suppress;
            });
            browser.Touch.Started.Handler = new Handler<ITouchEventArgs, InputEventResponse>(args =>
            {
                seen.Add(args);
                return InputEventResponse.Proceed;
            });

            // The handler sees the suppressed "x" with its VirtualKey, but the page never receives
            // it.
            browser.Keyboard.KeyTyped.Raise(new KeyTypedEventArgs {KeyChar = "x", VirtualKey = KeyCode.X});
            Assert.True(seen.TryTake(out var typed, Timeout));
            Assert.Equal(KeyCode.X, ((IKeyTypedEventArgs) typed).VirtualKey);
            browser.Keyboard.KeyTyped.Raise(new KeyTypedEventArgs {KeyChar = "b", VirtualKey = KeyCode.B});
            Assert.True(seen.TryTake(out _, Timeout));
            // The field logs only "b", which shows the suppressed "x" never reached it.
            Assert.Equal("input b", Next());

            // The handler receives the location and button exactly as they were raised. It
            // suppresses every press.
            browser.Mouse.Pressed.Raise(new MousePressedEventArgs {Location = new Point(7, 9), Button = MouseButton.Right});
            Assert.True(seen.TryTake(out var pressed, Timeout));
            Assert.Equal(new Point(7, 9), ((IMousePressedEventArgs) pressed).Location);
            Assert.Equal(MouseButton.Right, ((IMousePressedEventArgs) pressed).Button);

            // The touch handler lets the event through and sees the single point with its id and
            // location.
            browser.Touch.Started.Raise(new TouchStartedEventArgs(new TouchPoint(3, TouchState.Started, new Point(1, 2))));
            Assert.True(seen.TryTake(out var touched, Timeout));
            var point = ((ITouchEventArgs) touched).TouchPoints.Single();
            Assert.Equal(3, point.Id);
            Assert.Equal(new Point(1, 2), point.LocationOnWidget);
        }

        [Fact]
        public void DragAndDropAndImeReachTheEngineAndTheirHandlers()
        {
            // One queue collects the enter, drop and start-drag handler calls, so they can be
            // taken in the order the events were raised.
            var dragDrop = browser.RenderWidget.DragDrop;
            var dragEvents = new BlockingCollection<object>();
            browser.DragAndDrop.EnterDragHandler = new Handler<EnterDragParameters>(dragEvents.Add);
            browser.DragAndDrop.DropHandler = new Handler<DropParameters>(dragEvents.Add);
            dragDrop.StartDragHandler = new Handler<StartDragParameters>(dragEvents.Add);
            var dropData = new DropData.Builder {Text = "dropped"}.Build();

            dragDrop.DragEntered.Raise(new DragEnteredEventArgs {DropData = dropData, Location = new Point(4, 4)});
            Assert.True(dragEvents.TryTake(out var entered, Timeout));
            Assert.Equal(new Point(4, 4), ((EnterDragParameters) entered).Event.Location);
            // The dropped text lands in the autofocused field, and the page logs "input dropped".
            dragDrop.Dropped.Raise(new DroppedEventArgs {DropData = dropData, Location = new Point(4, 4)});
            Assert.True(dragEvents.TryTake(out var dropped, Timeout));
            Assert.Equal("dropped", ((DropParameters) dropped).Event.DropData.Text);
            Assert.Equal("input dropped", Next());
            // A mouse drag is expected to start a drag that reaches StartDragHandler.
            browser.Mouse.Dragged.Raise(new MouseDraggedEventArgs {Location = new Point(1, 1)});
            Assert.True(dragEvents.TryTake(out var started, Timeout));
            Assert.IsType<StartDragParameters>(started);

            var ime = browser.RenderWidget.Ime;
            var imeEvents = new BlockingCollection<EventArgs>();
            ime.CaretRectChanged += (sender, args) => imeEvents.Add(args);
            ime.CompositionCanceled += (sender, args) => imeEvents.Add(args);
            // Setting a composition is expected to raise CaretRectChanged with the rectangle's
            // origin at (2, 0).
            ime.SetComposition(0, 2, "ka");
            Assert.True(imeEvents.TryTake(out var caret, Timeout));
            Assert.Equal(new Point(2, 0), ((DotNetBrowser.Input.Ime.Events.ImeCaretRectChangedEventArgs) caret).Rectangle.Origin);
            // Cancelling raises CompositionCanceled. The event is taken but not inspected.
            ime.CancelComposition();
            Assert.True(imeEvents.TryTake(out _, Timeout));
            // The committed text is appended to "dropped", which is already in the field. The
            // cancelled "ka" is not kept.
            ime.CommitText("kana");
            Assert.Equal("input droppedkana", Next());
        }

        [Fact]
        public void DropDoesNotReachThePageWhereDragAndDropIsOff()
        {
            // This second browser shows that turning drag and drop off in one browser leaves it on
            // in another browser of the same profile.
            var other = engine.Profiles.Default.CreateBrowser();
            browser.DragAndDrop.Enabled = false;
            Assert.False(browser.DragAndDrop.Enabled);
            Assert.True(other.DragAndDrop.Enabled);

            var dropData = new DropData.Builder {Text = "dropped"}.Build();
            // If this drop had reached the page, the next console message would be "input
            // dropped". Receiving "input a" instead shows it did not.
            browser.RenderWidget.DragDrop.Dropped.Raise(new DroppedEventArgs {DropData = dropData, Location = new Point(4, 4)});
            browser.Keyboard.KeyTyped.Raise(new KeyTypedEventArgs {KeyChar = "a", VirtualKey = KeyCode.A});
            Assert.Equal("input a", Next());

            browser.DragAndDrop.Enabled = true;
            Assert.True(browser.DragAndDrop.Enabled);
        }

        [Fact]
        public void CursorAndTooltipChangesArriveAsEvents()
        {
            var cursors = new BlockingCollection<CursorChangedEventArgs>();
            var tooltips = new BlockingCollection<TooltipChangedEventArgs>();
            browser.RenderWidget.CursorChanged += (sender, args) => cursors.Add(args);
            browser.RenderWidget.TooltipChanged += (sender, args) => tooltips.Add(args);

            // The move to 10,10 lands on the body, whose pointer cursor and title produce one
            // cursor event and one tooltip event.
            browser.Mouse.Moved.Raise(new MouseMovedEventArgs {Location = new Point(10, 10)});

            Assert.True(cursors.TryTake(out var cursor, Timeout));
            // The CSS pointer cursor is reported as Hand.
            Assert.Equal(CursorType.Hand, cursor.CursorType);
            Assert.True(tooltips.TryTake(out var tooltip, Timeout));
            Assert.Equal("Tip", tooltip.TooltipText);
        }

        private string Next()
        {
            // Takes the oldest console message that has not been read yet, and fails the test if
            // none arrives within Timeout.
            Assert.True(console.TryTake(out var message, Timeout));
            return message;
        }
    }
}
