using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.VisualTree;
using DotNetBrowser.AvaloniaUi.Dialogs;
using DotNetBrowser.AvaloniaUi.Dialogs.ViewModels;
using DotNetBrowser.AvaloniaUi.Dropdown;
using DotNetBrowser.AvaloniaUi.Tests.Helpers;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Dialogs.Handlers;
using DotNetBrowser.Browser.Handlers;
using DotNetBrowser.Browser.Widgets.Dropdown;
using DotNetBrowser.Handlers;
using DotNetBrowser.Net.Certificates;
using Xunit;
using Rectangle = DotNetBrowser.Geometry.Rectangle;

namespace DotNetBrowser.AvaloniaUi.Tests
{
    /// <summary>
    /// The view's default dialogs, popup windows and context menu open for the page, and the
    /// dialogs' answers go back.
    /// </summary>
    public class DialogsTests : ViewFixture
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        [Fact]
        public void AlertConfirmAndPromptOpenDialogsWhoseAnswersGoBack()
        {
            var loaded = Browser.Navigation.LoadUrl(Html(
                "<script>alert('hello'); document.title = confirm('sure?') + ' ' + prompt('name?', 'Mary');</script>"));

            Answer("hello", dialog => { });
            Answer("sure?", dialog => { });
            Answer("name?", dialog =>
            {
                var input = dialog.FindControl<TextBox>("InputField");
                Assert.Equal("Mary", input.Text);
                input.Text = "Ann";
            });

            Assert.True(loaded.Wait(Timeout));
            Assert.Equal("true Ann", Browser.Title);
        }

        [Fact]
        public void DialogsTakeTheKeysTyped()
        {
            var loaded = Browser.Navigation.LoadUrl(Html(
                "<input autofocus><script>alert('hello'); document.title = prompt('name?', '') + ' ' + confirm('sure?');</script>"));

            // The page's field has the focus; the keys go to the dialogs.
            Type("hello", "key Return");
            Type("name?", "type Ann", "key Return");
            Type("sure?", "key Escape");

            Assert.True(loaded.Wait(Timeout));
            Assert.Equal("Ann false", Browser.Title);
        }

        [Fact]
        public void ClientCertificateIsSentOnlyWhenTheUserChoosesItEvenIfItIsTheOnlyOne()
        {
            using var key = RSA.Create(2048);
            var certificate = new Certificate(new CertificateRequest("CN=tests client", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)
                .CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddDays(1)));
            // The stand-in engine has no certificate store: the request holds the user's one certificate.
            var response = Task.Run(() => View.SelectCertificateHandler.Handle(
                new SelectCertificateParameters(Browser, "Select a certificate", "127.0.0.1:443", false, null, new[] { certificate })));

            var dialog = NextWindow<SelectCertificateDialog>();
            Assert.False(response.IsCompleted);
            AvaloniaApp.Run(() => dialog.FindControl<Button>("OkButton").RaiseEvent(new RoutedEventArgs(Button.ClickEvent))).Wait();

            Assert.Equal(0, response.Result.Index);
        }

        [Fact]
        public void FileChooserOpensItsDialogAndTheChosenFileGoesBack()
        {
            var file = Path.Combine(Directory.CreateTempSubdirectory().FullName, "chosen.txt");
            File.WriteAllText(file, "");
            Browser.Navigation.LoadUrl(Html("<script>showOpenFilePicker().then(function (files) { console.log('chosen ' + files[0]); });</script>"));

            Choose(file);

            Assert.Equal("chosen " + file, Next());
            Directory.Delete(Path.GetDirectoryName(file), true);
        }

        [Fact]
        public void SaveAndFolderChoosersOpenTheirDialogsAndTheAnswersGoBack()
        {
            var directory = Directory.CreateTempSubdirectory().FullName;
            Browser.Navigation.LoadUrl(Html("<script>function log(kind) { return function (paths) { console.log(kind + ' ' + paths[0]); }; }" +
                "showSaveFilePicker({ suggestedName: 'saved.txt' }).then(log('save')); showDirectoryPicker().then(log('folder'));</script>"));

            // The save dialog offers the page's suggested name; Return takes it.
            Choose(null);
            Choose(directory);

            Assert.Equal("saved.txt", Path.GetFileName(Next().Substring("save ".Length)));
            Assert.Equal(directory, Path.TrimEndingDirectorySeparator(Next().Substring("folder ".Length)));
            Directory.Delete(directory);
        }

        [Fact]
        public void PopupOpensInANewWindowThatShowsItsTitle()
        {
            var showPopup = Browser.OpenPopupHandler;
            var popupBrowser = new TaskCompletionSource<IBrowser>();
            // The test keeps the popup's browser; the view's handler shows it.
            Browser.OpenPopupHandler = new Handler<OpenPopupParameters>(p => { popupBrowser.SetResult(p.PopupBrowser); showPopup.Handle(p); });
            Browser.Navigation.LoadUrl(Html($"<script>open('{Html("<title>Popup</title>")}');</script>"));

            var popup = NextWindow<Window>();
            var view = Assert.IsType<BrowserView>(AvaloniaApp.Run(() => popup.Content).Result);
            // The popup's browser paints its white page into the view.
            Until(() => AvaloniaApp.Run(() => PixelAt(view, 10, 10)).Result, pixel => pixel == 0xFFFFFFFF);
            Until(() => AvaloniaApp.Run(() => popup.Title).Result, title => title == "Popup");
            popupBrowser.Task.Result.Navigation.LoadUrl(Html("<title>Later</title>"));
            Until(() => AvaloniaApp.Run(() => popup.Title).Result, title => title == "Later");
            AvaloniaApp.Run(() => popup.Close()).Wait();
        }

        [Fact]
        public void RightClickOpensTheContextMenu()
        {
            Browser.Navigation.LoadUrl(Html("<p>menu</p>")).Wait(Timeout);
            var content = AvaloniaApp.Run(() => (Control) View.Content).Result;
            var focusRequested = typeof(DotNetBrowser.Browser.BrowserRpcService).GetField("FocusRequested", Private);
            var handlers = ((Delegate) focusRequested.GetValue(Browser)).GetInvocationList().Length;

            Click(content, new Point(20, 20), MouseButton.Right);

            var menu = Until(() => AvaloniaApp.Run(() => content.ContextMenu).Result, m => m != null);
            Until(() => AvaloniaApp.Run(() => menu.IsOpen).Result, open => open);
            Assert.NotEmpty(AvaloniaApp.Run(() => menu.Items.Cast<object>().ToList()).Result);
            AvaloniaApp.Run(() => menu.Close()).Wait();
            // The menu's focus request handler goes with the menu.
            Assert.Equal(handlers, ((Delegate) focusRequested.GetValue(Browser)).GetInvocationList().Length);
        }

        [Fact]
        public void SelectOpensTheDropdownAndTheItemChosenByKeyOrClickGoesBack()
        {
            Browser.Navigation.LoadUrl(Html("<select id='colour'><option>red</option><option>green</option></select>" +
                "<script>var colour = document.getElementById('colour');" +
                "colour.addEventListener('change', function () { console.log('chosen ' + colour.value); });" +
                "colour.showPicker();</script>"));
            var renderView = AvaloniaApp.Run(() => View.GetVisualDescendants().OfType<RenderView>().Single()).Result;
            var dropdownView = (DropdownView) typeof(RenderView).GetField("dropdownView", Private).GetValue(renderView);
            DropdownPopup dropdown = null;
            Func<DropdownPopup> next = () => dropdown = Until(
                () => (DropdownPopup) typeof(DropdownView).GetField("dropdownPopup", Private).GetValue(dropdownView),
                popup => popup != null && popup != dropdown && AvaloniaApp.Run(() => popup.IsOpen).Result);

            next();
            AvaloniaApp.Run(() =>
            {
                Assert.Equal(new[] { "red", "green" }, dropdown.Items.Select(item => item.Label));
                dropdown.DropdownComboBox.SelectedIndex = 1;
                dropdown.DropdownComboBox.RaiseEvent(new KeyEventArgs { RoutedEvent = InputElement.KeyDownEvent, Key = Key.Enter });
            }).Wait();
            Assert.Equal("chosen green", Next());

            // The stand-in's select has no size and no option group: the view gets both, as from a page
            // whose select has them. The user clicks the group's heading, which picks nothing, then "red".
            var show = renderView.Widget.ShowDropdownHandler;
            renderView.Widget.ShowDropdownHandler = new Handler<ShowDropdownParameters, ShowDropdownResponse>(p => show.Handle(
                new ShowDropdownParameters(p.Browser, new Rectangle(0, 0, 100, 20), p.Items.Prepend(new DropdownItem("colours", true, true, false, -1)), 1)));
            Browser.MainFrame.ExecuteJavaScript<object>("colour.showPicker()");
            next();
            foreach (var index in new[] { 0, 1 })
            {
                var item = AvaloniaApp.Run(() => dropdown.DropdownComboBox.ContainerFromIndex(index)).Result;
                Until(() => AvaloniaApp.Run(() => item.Bounds.Width).Result, width => width > 0);
                var point = AvaloniaApp.Run(() => item.PointToScreen(new Point(item.Bounds.Width / 2, item.Bounds.Height / 2))).Result;
                Xdotool($"mousemove --sync {point.X} {point.Y} click 1");
            }

            Assert.Equal("chosen red", Next());
        }

        /// <summary>
        /// Waits for GTK's file chooser, the one window of this process that names its process id, and
        /// answers it as the user would: types <paramref name="path"/> (if any) into its location field,
        /// which "/" opens, and presses Return; then waits for it to close.
        /// </summary>
        private static void Choose(string path)
        {
            var pid = $"search --onlyvisible --pid {Environment.ProcessId}";
            Xdotool($"windowfocus --sync {Until(() => Xdotool(pid), id => id.Length > 0)}");
            if (path != null)
            {
                // The field takes keys once shown; the rest goes in at once, before the field's
                // completion lists a folder and swallows keys.
                Xdotool("type /");
                Thread.Sleep(500);
                Xdotool($"type --delay 0 {path.Substring(1)}");
            }

            Thread.Sleep(500);
            Xdotool("key Return");
            Until(() => Xdotool(pid), id => id.Length == 0);
        }

        /// <summary>
        /// Waits for the next dialog and checks its message; brings it to the front as a window
        /// manager would, waits for its field or button to take the keys, sends it
        /// <paramref name="keys"/> through xdotool as the user types them and waits for it to close.
        /// </summary>
        private void Type(string message, params string[] keys)
        {
            var dialog = NextWindow<CustomizableDialog>();
            Assert.Equal(message, AvaloniaApp.Run(() => ((CustomizableDialogViewModel) dialog.DataContext).Message).Result);
            Xdotool($"windowfocus --sync {AvaloniaApp.Run(() => dialog.TryGetPlatformHandle().Handle).Result}");
            Until(() => AvaloniaApp.Run(() => dialog.FocusManager.GetFocusedElement()).Result, focused => focused != null);
            foreach (var key in keys)
            {
                Xdotool(key);
            }

            Until(() => AvaloniaApp.Run(() => dialog.IsVisible).Result, visible => !visible);
        }

        /// <summary>
        /// Runs xdotool on the display with <paramref name="arguments"/> and returns what it printed.
        /// </summary>
        private static string Xdotool(string arguments)
        {
            using var xdotool = Process.Start(new ProcessStartInfo("xdotool", arguments) { RedirectStandardOutput = true });
            var output = xdotool.StandardOutput.ReadToEnd();
            xdotool.WaitForExit();
            return output.Trim();
        }

        /// <summary>
        /// Waits for the next dialog, checks its message, lets <paramref name="fill"/> fill it in and
        /// presses its OK button.
        /// </summary>
        private void Answer(string message, System.Action<CustomizableDialog> fill)
        {
            var dialog = NextWindow<CustomizableDialog>();
            AvaloniaApp.Run(() =>
            {
                Assert.Equal(message, ((CustomizableDialogViewModel) dialog.DataContext).Message);
                fill(dialog);
                dialog.FindControl<Button>("OkButton").RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
            }).Wait();
        }
    }
}
