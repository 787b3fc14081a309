/*
 * Drives a WinForms BrowserView's default dialogs the way a user would. Each test makes the page
 * or the engine ask something, waits on the form's thread for the dialog, popup form or dropdown,
 * then fills it in or clicks it. It checks the answer through the page's title, a script result or
 * the console. The constructor builds one engine and browser and loads a page. It then hosts a
 * docked BrowserView on a FormThread and binds it to the browser. Console messages queue in
 * arrival order, and Next takes exactly one per call.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Handlers;
using DotNetBrowser.Browser.Widgets.Dropdown;
using DotNetBrowser.Engine;
using DotNetBrowser.Handlers;
using DotNetBrowser.Navigation;
using DotNetBrowser.Net;
using DotNetBrowser.Tests.Helpers;
using DotNetBrowser.Tests.Ipc;
using DotNetBrowser.Tests.Net;
using DotNetBrowser.WinForms.Dialogs;
using DotNetBrowser.WinForms.Dropdown;
using DotNetBrowser.WinForms.Tests.Helpers;
using Xunit;

namespace DotNetBrowser.WinForms.Tests
{
    /// <summary>
    /// The view's default dialogs, popup forms and dropdown answer the page: the test clicks them
    /// as the user would.
    /// </summary>
    public class DialogsTests : IDisposable
    {
        /// <summary>
        /// Bounds the waits on loads, script results and console messages in this class; a wait
        /// that runs out makes its assertion fail instead of blocking the test.
        /// </summary>
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        private readonly IEngineImpl engine = TestEngine.Create();
        private readonly IBrowser browser;
        /// <summary>
        /// Filled from the browser's ConsoleMessageReceived event; the blocking collection lets
        /// Next wait for the next message in the order the page logged them.
        /// </summary>
        private readonly BlockingCollection<string> console = new BlockingCollection<string>();
        private readonly FormThread form;

        public DialogsTests()
        {
            browser = engine.Profiles.Default.CreateBrowser();
            browser.ConsoleMessageReceived += (sender, args) => console.Add(args.Message);
            // The wait's result is not asserted, so a slow first load does not fail the
            // constructor.
            browser.Navigation.LoadUrl(Html("<p>page</p>")).Wait(Timeout);
            form = new FormThread(() =>
            {
                var host = new Form();
                host.Controls.Add(new BrowserView { Dock = DockStyle.Fill });
                return host;
            });
            // Controls[0] is the BrowserView added in the factory; binding goes through
            // form.Invoke so it runs on the thread that owns the form's controls.
            form.Invoke(() => ((BrowserView) form.Form.Controls[0]).InitializeFrom(browser));
        }

        public void Dispose()
        {
            engine.Dispose();
            form.Dispose();
        }

        [Fact]
        public void JsDialogsAnswerThePage()
        {
            // The script's value joins confirm's answer, a space and prompt's answer, so OK on
            // both with typed text gives "true " followed by that text.
            var result = browser.MainFrame.ExecuteJavaScript<string>(
                "alert('hello'); confirm('sure?') + ' ' + prompt('name?', 'Mary')");
            // Answers follow the order the script raises the dialogs; each call waits for a dialog
            // with that exact message before clicking its button.
            form.Answer("hello", "OkButton");
            form.Answer("sure?", "OkButton");
            form.Answer("name?", "OkButton", "Ann");
            Assert.True(result.Wait(Timeout));
            Assert.Equal("true Ann", result.Result);

            // A beforeunload handler that sets returnValue makes the next navigation ask the user
            // before leaving.
            browser.Navigation.LoadUrl(Html("<script>onbeforeunload = function (e) { e.returnValue = 'unsaved'; };</script>"))
                   .Wait(Timeout);
            var leaving = browser.Navigation.LoadUrl(Html("<p>next</p>"));
            // Cancel keeps the current page, so the second load ends as Stopped rather than
            // Completed.
            form.Answer("Changes that you made may not be saved.", "CancelButton");
            Assert.True(leaving.Wait(Timeout));
            Assert.Equal(LoadResult.Stopped, leaving.Result.LoadResult);
        }

        [Fact]
        public void FileAndFolderChoosersGiveThePageThePathsChosen()
        {
            var folder = StandIn.TemporaryDirectory();
            var first = Path.Combine(folder, "first.txt");
            var second = Path.Combine(folder, "second.txt");
            File.WriteAllText(first, "1");
            File.WriteAllText(second, "2");

            Choose("showOpenFilePicker()", "Open", first);
            Assert.Equal("picked " + first, Next());
            // Several files go into the one file name box as quoted names separated by a space;
            // the page gets them back joined by commas in the same order.
            Choose("showOpenFilePicker({ multiple: true })", "Open", $"\"{first}\" \"{second}\"");
            Assert.Equal("picked " + first + "," + second, Next());
            Choose("showSaveFilePicker({ suggestedName: 'saved.txt' })", "Save", Path.Combine(folder, "saved.txt"));
            Assert.Equal("picked " + Path.Combine(folder, "saved.txt"), Next());

            // The folder chooser is a tree: the user selects the home folder.
            Pick("showDirectoryPicker()");
            // The folder dialog is found by its caption; the "Personal" node under the tree's
            // first node is the folder that SpecialFolder.Personal names, which is the path
            // asserted below.
            var chooser = form.Next<Form>(d => d.Text == "Browse For Folder");
            form.Invoke(() =>
            {
                var tree = chooser.Controls.OfType<TreeView>().Single();
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(node => node.Text == "Personal");
                Click(chooser, "OK");
            });
            Assert.Equal("picked " + Environment.GetFolderPath(Environment.SpecialFolder.Personal), Next());
            Directory.Delete(folder, true);
        }

        [Fact]
        public void EngineQuestionsAskThroughTheViewsDialogs()
        {
            var bodies = new ConcurrentQueue<string>();
            // The server records every request body and answers every request with the same page,
            // so the reload can be checked by counting bodies.
            using (var server = new LoopbackServer(context =>
            {
                bodies.Enqueue(new StreamReader(context.Request.InputStream).ReadToEnd());
                return "<title>Report</title><p>posted</p>";
            }))
            {
                browser.Navigation.LoadUrl(new LoadUrlParameters(server.Url) { UploadData = new TextData("a=1") }).Wait(Timeout);
                // Reloading a page that was posted asks first; OK sends the data again, so the
                // server sees "a=1" twice.
                var reposting = browser.Navigation.ReloadAndCheckForRepost();
                form.Answer("This page was loaded with data you sent. Reloading it sends that data again, " +
                            "which may repeat an action such as a payment.", "OkButton");
                Assert.True(reposting.Wait(Timeout));
                Assert.Equal(LoadResult.Completed, reposting.Result.LoadResult);
                Assert.Equal(new[] { "a=1", "a=1" }, bodies);
            }

            // The print preview saves the page as PDF where the user says.
            var pdf = Path.Combine(StandIn.TemporaryDirectory(), "report.pdf");
            // Print starts on a worker task so the test can go on to answer the save dialog while
            // the call is pending.
            var printing = System.Threading.Tasks.Task.Run(() => browser.MainFrame.Print());
            Fill("Save", pdf);
            Assert.True(printing.Wait(Timeout));
            // The PDF is read as text; the page's words appear in it as the literal string
            // "(posted)".
            Assert.Contains("(posted)", File.ReadAllText(pdf));

            // Kept so the check below can show that OK on the external-application dialog leaves
            // the browser on the same page.
            var page = browser.Url;
            var opening = browser.Navigation.LoadUrl("mailto:someone@example.com");
            form.Answer("This page wants to open an application for this link.", "OkButton");
            Assert.True(opening.Wait(Timeout));
            Assert.Equal(page, browser.Url);

            // The view leaves the colour to the engine's own picker, which the stand-in lacks.
            browser.MainFrame.ExecuteJavaScript<object>("var c = document.createElement('input'); c.type = 'color';" +
                                                        " c.value = '#336699'; c.showPicker(); console.log('kept ' + c.value);");
            // The script logs the value right after showPicker, and it is still the one the script
            // set.
            Assert.Equal("kept #336699", Next());
        }

        [Fact]
        public void AuthenticationDialogSendsTheCredentialsTyped()
        {
            // Basic credentials are the base64 of "user:secret" in UTF-8; the server grants the
            // page only for this exact header.
            var expected = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("user:secret"));
            using (var server = new LoopbackServer(context =>
            {
                if (context.Request.Headers["Authorization"] == expected)
                {
                    return "<title>welcome</title>";
                }

                // Any other request gets 401 with a Basic challenge, which makes the engine call
                // the profile's AuthenticateHandler.
                context.Response.StatusCode = 401;
                context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"tests\"");
                return "<title>denied</title>";
            }))
            {
                // Installs the view's default handler, built with the BrowserView, so the
                // challenge opens an AuthenticationDialog for the test to fill in.
                engine.Profiles.Default.Network.AuthenticateHandler = new DefaultAuthenticationHandler(form.Form.Controls[0]);
                var loaded = browser.Navigation.LoadUrl(server.Url);

                var dialog = form.Next<AuthenticationDialog>(d => true);
                form.Invoke(() =>
                {
                    dialog.Controls.Find("UserNameInput", true).Single().Text = "user";
                    dialog.Controls.Find("PasswordInput", true).Single().Text = "secret";
                    ((Button) dialog.Controls.Find("LoginButton", true).Single()).PerformClick();
                });

                Assert.True(loaded.Wait(Timeout));
                Assert.Equal("welcome", browser.Title);
            }
        }

        [Fact]
        public void PopupOpensInANewFormThatShowsItsTitle()
        {
            // The view's handler is kept before it is replaced, so the wrapper can still let it
            // show the popup.
            var showPopup = browser.OpenPopupHandler;
            var popupBrowser = new TaskCompletionSource<IBrowser>();
            // The test keeps the popup's browser; the view's handler shows it.
            browser.OpenPopupHandler = new Handler<OpenPopupParameters>(p => { popupBrowser.SetResult(p.PopupBrowser); showPopup.Handle(p); });
            browser.Navigation.LoadUrl(Html($"<script>open('{Html("<title>Popup</title>")}');</script>"));

            // The popup is the first form other than the host that holds a BrowserView.
            var popup = form.Next<Form>(f => f != form.Form && f.Controls.OfType<BrowserView>().Any());
            var renderView = form.Until(() => popup.Controls[0].Controls.OfType<OffScreenView>().SingleOrDefault()?.ActiveView,
                                        view => view != null);
            // The popup's browser paints its white page into the view.
            form.Until(() => FormThread.DrawnPixel(renderView), pixel => pixel == System.Drawing.Color.White.ToArgb());
            form.Until(() => popup.Text, title => title == "Popup");
            // A title set after the popup opened must still reach the form's caption.
            popupBrowser.Task.Result.Navigation.LoadUrl(Html("<title>Later</title>"));
            form.Until(() => popup.Text, title => title == "Later");
            form.Invoke(popup.Close);
        }

        [Fact]
        public void SelectOpensTheDropdownAndTheChosenItemGoesBackOrTheWheelCancelsIt()
        {
            // The host form's first control is the BrowserView, and its first control is the
            // OffScreenView that shows the dropdown.
            var offScreenView = (OffScreenView) form.Form.Controls[0].Controls[0];
            var renderView = form.Until(() => offScreenView.ActiveView, view => view != null);
            // The script opens the pickers in a fixed order: colour (green is chosen), size (its
            // only, disabled, item is clicked), colour (closed by the wheel, then "kept" is
            // logged) and colour again (red is chosen).
            browser.Navigation.LoadUrl(Html("<select id='colour'><option>red</option><option>green</option></select>" +
                "<select id='size'><option disabled selected>none</option></select>" +
                "<script>var colour = document.getElementById('colour'), size = document.getElementById('size');" +
                "colour.addEventListener('change', function () { console.log('chosen ' + colour.value); });" +
                "colour.showPicker(); size.showPicker(); console.log('size ' + size.value);" +
                "colour.showPicker(); console.log('kept ' + colour.value); colour.showPicker();</script>"));

            Assert.Equal(new[] { "red", "green" }, Choose(offScreenView, 1));
            Assert.Equal("chosen green", Next());
            // A shorter list whose checked item is disabled: a click on that item chooses nothing.
            Assert.Equal(new[] { "none" }, Choose(offScreenView, 0));
            Assert.Equal("size none", Next());
            // Each showing closes with no choice when the wheel turns over the page.
            form.Until(() => offScreenView.Controls.OfType<DropdownControl>().SingleOrDefault()?.DroppedDown, open => open == true);
            // One wheel notch down over the render view closes the open dropdown with no choice,
            // so the colour keeps its earlier value.
            form.Invoke(() => FormThread.Raise(renderView, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 5, 5, -120)));
            Assert.Equal("kept green", Next());
            Choose(offScreenView, 0);
            Assert.Equal("chosen red", Next());
        }

        /// <summary>
        /// Waits for the dropdown to open, then picks the item and closes it, as a click on the item
        /// does; gives the items it showed.
        /// </summary>
        private string[] Choose(OffScreenView offScreenView, int index)
        {
            // Waits for a DropdownControl that is open; Single fails if the view holds more than
            // one.
            var dropdown = form.Until(() => offScreenView.Controls.OfType<DropdownControl>().SingleOrDefault(),
                                      control => control != null && control.DroppedDown);
            return form.Invoke(() =>
            {
                // The labels are read before the selection changes, in the order the dropdown
                // lists them.
                var labels = dropdown.Items.Cast<DropdownItem>().Select(item => item.Label).ToArray();
                dropdown.SelectedIndex = index;
                // Closing the list after setting SelectedIndex sends the choice back, as a click
                // on the item would.
                dropdown.DroppedDown = false;
                return labels;
            });
        }

        /// <summary>
        /// Runs the page's script that opens a chooser and logs the paths it gives.
        /// </summary>
        private void Pick(string chooser)
        {
            // Both outcomes log a line: success logs the paths joined by commas, and a rejection
            // logs its message, so Next gets a line even when the chooser is cancelled.
            browser.MainFrame.ExecuteJavaScript<object>(chooser + ".then(function (paths) { console.log('picked ' + paths.join(',')); }," +
                                                        " function (error) { console.log(error.message); })");
        }

        /// <summary>
        /// Opens a file chooser, types the name into its file name box and clicks its button.
        /// </summary>
        private void Choose(string chooser, string button, string name)
        {
            Pick(chooser);
            Fill(button, name);
        }

        /// <summary>
        /// Waits for a file chooser, types the name into its file name box and clicks its button.
        /// </summary>
        private void Fill(string button, string name)
        {
            // The chooser is told apart by the text of its button, such as "Open" or "Save".
            var dialog = form.Next<Form>(d => d.Controls.OfType<Button>().Any(b => b.Text == button));
            form.Invoke(() =>
            {
                // The file name box is the ComboBox on the same row as the "File name:" label,
                // matched by their Top.
                var label = dialog.Controls.OfType<Label>().Single(l => l.Text == "File name:");
                dialog.Controls.OfType<ComboBox>().Single(box => box.Top == label.Top).Text = name;
                Click(dialog, button);
            });
        }

        private static void Click(Form dialog, string button) =>
            dialog.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();

        private string Next()
        {
            // TryTake gives false if no message arrives within Timeout, which fails the assertion.
            Assert.True(console.TryTake(out var message, Timeout));
            return message;
        }

        /// <summary>
        /// Escapes the markup so it can travel in a data URL; the popup test nests one such URL
        /// inside the script of another.
        /// </summary>
        private static string Html(string html) => "data:text/html," + Uri.EscapeDataString(html);
    }
}
