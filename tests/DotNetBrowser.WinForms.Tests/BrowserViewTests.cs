/*
 * Checks that a Windows Forms BrowserView on a form draws the browser's frames and passes keyboard
 * and mouse input into the page, with each test observing the effects through the console messages
 * the page logs. The constructor creates an engine and a browser, loads the page, builds the form
 * on the shared UI thread through FormThread, and only then initialises the view from the browser.
 * Every later touch of a control goes through form.Invoke. Console messages arrive off the test
 * thread and queue in a blocking collection that Next drains in arrival order. Eventually and
 * RenderView poll until the view has built its inner render control.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DotNetBrowser.Browser;
using DotNetBrowser.Engine;
using DotNetBrowser.Tests.Helpers;
using DotNetBrowser.WinForms.Tests.Helpers;
using Xunit;

namespace DotNetBrowser.WinForms.Tests
{
    /// <summary>
    /// A browser view on a form, initialised from a browser of the stand-in engine. The page logs
    /// what reaches it to the console.
    /// </summary>
    public class BrowserViewTests : IDisposable
    {
        /// <summary>
        /// The autofocus field logs its whole value on every input event, so typing "ab" logs
        /// "input a" and then "input ab". Any click in the body bubbles up and logs "click".
        /// </summary>
        private const string Page = "<html><body><input id='field' autofocus>" +
                                    "<script>var field = document.getElementById('field');" +
                                    "field.addEventListener('input', function () { console.log('input ' + field.value); });" +
                                    "document.body.addEventListener('click', function () { console.log('click'); });" +
                                    "</script></body></html>";

        /// <summary>
        /// Shared limit for the page load, for each Eventually poll and for each wait in Next.
        /// </summary>
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own engine and
        /// browser, and Dispose ends them.
        /// </summary>
        private readonly IEngineImpl engine = TestEngine.Create();
        private readonly IBrowser browser;
        /// <summary>
        /// Filled by the ConsoleMessageReceived handler and emptied by Next, so messages are
        /// consumed in the order the page logged them.
        /// </summary>
        private readonly BlockingCollection<string> console = new BlockingCollection<string>();
        private readonly FormThread form;
        private readonly BrowserView view;

        public BrowserViewTests()
        {
            browser = engine.Profiles.Default.CreateBrowser();
            browser.ConsoleMessageReceived += (sender, args) => console.Add(args.Message);
            // The page is escaped into a data URL and loaded before any view exists.
            browser.Navigation.LoadUrl("data:text/html," + Uri.EscapeDataString(Page)).Wait(Timeout);
            // The form is built inside a lambda run on the UI thread, and this one-slot array
            // carries the new view back out. The FormThread constructor waits for that lambda, so
            // the slot is filled by the time the next statement reads it.
            var browserView = new BrowserView[1];
            form = new FormThread(() =>
            {
                // The view fills this 120 by 80 client area, which is the browser size the first
                // test expects.
                var host = new Form { ClientSize = new System.Drawing.Size(120, 80) };
                browserView[0] = new BrowserView { Dock = DockStyle.Fill };
                host.Controls.Add(browserView[0]);
                return host;
            });
            view = browserView[0];
            // InitializeFrom touches the control, so it runs on the form's own thread.
            form.Invoke(() => view.InitializeFrom(browser));
        }

        public void Dispose()
        {
            engine.Dispose();
            form.Dispose();
        }

        /// <summary>
        /// Frames, keys and clicks are checked in one test, with each step waiting on the previous
        /// one's console message.
        /// </summary>
        [Fact]
        public void PaintsFramesAndSendsMouseAndKeyboardInput()
        {
            var renderView = RenderView();
            Assert.Equal(new Geometry.Size(120, 80), browser.Size);
            // The stand-in's frames are white; the control's own background is not.
            Assert.True(Eventually(() => form.Invoke(() => FormThread.DrawnPixel(renderView)) == Color.White.ToArgb()));

            form.Invoke(() =>
            {
                // The key-down and key-press handlers are called directly, as Windows Forms would
                // call them. The autofocused field takes the 'a' and logs "input a".
                FormThread.Raise(renderView, "OnKeyDown", new KeyEventArgs(Keys.A));
                FormThread.Raise(renderView, "OnKeyPress", new KeyPressEventArgs('a'));
            });
            Assert.Equal("input a", Next());

            form.Invoke(() =>
            {
                // A left press and release at (5, 5) in the render view reach the page as a click,
                // which bubbles to the body listener.
                FormThread.Raise(renderView, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                FormThread.Raise(renderView, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            });
            Assert.Equal("click", Next());
        }

        [Fact]
        public void KeysTypedArriveInOrder()
        {
            var renderView = RenderView();
            form.Invoke(() => renderView.Focus());
            // The form's handle is turned into decimal text for xdotool, and --sync makes it wait
            // until the window has focus before the typing starts.
            Xdotool("windowfocus --sync " + form.Invoke(() => form.Form.Handle));
            Xdotool("type --delay 0 \"Hi 42\"");

            string typed;
            // Each keystroke logs the field's value so far, such as "input H" and then "input Hi".
            // Shorter messages are skipped until one reaches the 11 characters of "input Hi 42".
            // That message must then equal the expected text, so a lost or reordered key fails the
            // test.
            while ((typed = Next()).Length < "input Hi 42".Length)
            {
            }

            Assert.Equal("input Hi 42", typed);
        }

        [Fact]
        public void ShownAgainTheViewShowsTheWidget()
        {
            var renderView = RenderView();
            var widget = form.Invoke(() => renderView.Widget);
            var painted = new System.Threading.ManualResetEventSlim();
            var paint = widget.PaintHandler;
            // The original paint handler is wrapped so that any paint also signals the event, and
            // then the paint goes on to the original handler unchanged.
            widget.PaintHandler = new Handlers.Handler<Browser.Widgets.Handlers.PaintParameters>(p =>
            {
                painted.Set();
                paint.Handle(p);
            });

            // The stand-in paints a browser when its widget is shown, as an engine paints a widget
            // it shows again. It now and then loses a frame, so the view is shown again up to
            // three times.
            Assert.True(Enumerable.Range(0, 3).Any(attempt =>
            {
                form.Invoke(() => view.Visible = false);
                System.Threading.Thread.Sleep(500);
                // The event is reset only after the hidden pause, so only a paint that follows
                // showing the view again counts. Any stops at the first attempt that sees a paint
                // within 3 seconds.
                painted.Reset();
                form.Invoke(() => view.Visible = true);
                return painted.Wait(TimeSpan.FromSeconds(3));
            }));
        }

        private RenderView RenderView()
        {
            RenderView renderView = null;
            // The render control sits two levels down, as the first child of the view's first
            // child. It only appears once initialisation has built it, so the lookup is retried on
            // the UI thread until it is found or the timeout passes.
            Assert.True(Eventually(() => (renderView = form.Invoke(() =>
                view.Controls.Count > 0 && view.Controls[0].Controls.Count > 0 ? view.Controls[0].Controls[0] as RenderView : null)) != null));
            return renderView;
        }

        private static bool Eventually(Func<bool> condition)
        {
            // The condition is checked every 50 ms, and at least once. It returns false only when
            // the condition still fails after the 10 second deadline, which is about 200 checks.
            var deadline = DateTime.UtcNow + Timeout;
            while (!condition())
            {
                if (DateTime.UtcNow > deadline)
                {
                    return false;
                }

                System.Threading.Thread.Sleep(50);
            }

            return true;
        }

        /// <summary>
        /// Runs xdotool on the display, as the user's keyboard.
        /// </summary>
        private static void Xdotool(string arguments)
        {
            // The call blocks until xdotool exits, so its keystrokes have been sent before the
            // test starts reading the console.
            using (var xdotool = System.Diagnostics.Process.Start("xdotool", arguments))
            {
                xdotool.WaitForExit();
            }
        }

        private string Next()
        {
            // The test fails if no message arrives within the timeout.
            Assert.True(console.TryTake(out var message, Timeout));
            return message;
        }
    }
}
