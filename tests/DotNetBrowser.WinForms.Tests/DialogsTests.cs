using System;
using System.Windows.Forms;
using DotNetBrowser.Browser;
using DotNetBrowser.Engine;
using DotNetBrowser.Navigation;
using DotNetBrowser.Tests.Helpers;
using DotNetBrowser.WinForms.Tests.Helpers;
using Xunit;

namespace DotNetBrowser.WinForms.Tests
{
    /// <summary>
    /// The view's default dialogs answer the page: the test clicks them as the user would.
    /// </summary>
    public class DialogsTests : IDisposable
    {
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        private readonly IEngineImpl engine = TestEngine.Create();
        private readonly IBrowser browser;
        private readonly FormThread form;

        public DialogsTests()
        {
            browser = engine.Profiles.Default.CreateBrowser();
            browser.Navigation.LoadUrl(Html("<p>page</p>")).Wait(Timeout);
            form = new FormThread(() =>
            {
                var host = new Form();
                host.Controls.Add(new BrowserView { Dock = DockStyle.Fill });
                return host;
            });
            form.Invoke(() => ((BrowserView) form.Form.Controls[0]).InitializeFrom(browser));
        }

        public void Dispose()
        {
            form.Dispose();
            engine.Dispose();
        }

        [Fact]
        public void JsDialogsAnswerThePage()
        {
            var result = browser.MainFrame.ExecuteJavaScript<string>(
                "alert('hello'); confirm('sure?') + ' ' + prompt('name?', 'Mary')");
            form.Answer("hello", "OkButton");
            form.Answer("sure?", "OkButton");
            form.Answer("name?", "OkButton", "Ann");
            Assert.True(result.Wait(Timeout));
            Assert.Equal("true Ann", result.Result);

            browser.Navigation.LoadUrl(Html("<script>onbeforeunload = function (e) { e.returnValue = 'unsaved'; };</script>"))
                   .Wait(Timeout);
            var leaving = browser.Navigation.LoadUrl(Html("<p>next</p>"));
            form.Answer("Changes that you made may not be saved.", "CancelButton");
            Assert.True(leaving.Wait(Timeout));
            Assert.Equal(LoadResult.Stopped, leaving.Result.LoadResult);
        }

        private static string Html(string html) => "data:text/html," + Uri.EscapeDataString(html);
    }
}
