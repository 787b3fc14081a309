/*
 * Tests the browser's dialog handlers. Each test installs handlers on Browser.JsDialogs or
 * Browser.Dialogs and loads a page whose script or navigation opens a dialog. It then checks what
 * the handler saw and what the page did with the handler's answer, usually through the page title
 * or the load result. Some handlers read a captured flag, so one test can check both answers.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using DotNetBrowser.Browser.Dialogs.Handlers;
using DotNetBrowser.Handlers;
using DotNetBrowser.Navigation;
using DotNetBrowser.Net;
using DotNetBrowser.Tests.Net;
using DotNetBrowser.Ui;
using Xunit;

namespace DotNetBrowser.Tests.Browser
{
    /// <summary>
    /// The page's JavaScript dialogs, file and colour choosers, form repost and external application
    /// questions reach the browser's handlers, and their answers go back to the page.
    /// </summary>
    public class DialogsTests : BrowserFixture
    {
        [Fact]
        public async Task AlertConfirmAndPromptReachHandlersAndAnswersGoBack()
        {
            string alerted = null;
            // The alert handler has no response; it only records the message.
            Browser.JsDialogs.AlertHandler = new Handler<AlertParameters>(parameters => alerted = parameters.Message);
            Browser.JsDialogs.ConfirmHandler = new Handler<ConfirmParameters, ConfirmResponse>(parameters => ConfirmResponse.Ok());
            Browser.JsDialogs.PromptHandler = new Handler<PromptParameters, PromptResponse>(
                parameters => PromptResponse.SubmitText(parameters.PromptText + " Ann"));

            // The script runs alert, then confirm, then prompt. Confirm answers Ok, giving "true".
            // Prompt gets the default "Mary" as PromptText and submits "Mary Ann". The title
            // becomes "true Mary Ann".
            await Browser.Navigation.LoadUrl(Html(
                "<script>alert('hello'); document.title = confirm('sure?') + ' ' + prompt('name?', 'Mary');</script>"));

            Assert.Equal("hello", alerted);
            Assert.Equal("true Mary Ann", Browser.Title);
        }

        [Fact]
        public async Task BeforeUnloadHandlerKeepsOrLeavesThePage()
        {
            // Setting returnValue makes every attempt to leave the page ask the
            // BeforeUnloadHandler.
            string page = Html("<script>onbeforeunload = function (e) { e.returnValue = 'unsaved'; };</script>");
            bool leave = false;
            // The handler reads leave each time it runs, so changing the flag later changes its
            // answer.
            Browser.JsDialogs.BeforeUnloadHandler = new Handler<BeforeUnloadParameters, BeforeUnloadResponse>(
                parameters => leave ? BeforeUnloadResponse.Leave() : BeforeUnloadResponse.Stay());
            await Browser.Navigation.LoadUrl(page);

            // Stay keeps the page, so the new load ends Stopped and the URL stays on the first
            // page.
            Assert.Equal(LoadResult.Stopped, (await Browser.Navigation.LoadUrl(Html("<p>next</p>"))).LoadResult);
            Assert.Equal(page, Browser.Url);
            // A reload also asks the handler and is stopped in the same way.
            Assert.Equal(LoadResult.Stopped, (await Browser.Navigation.Reload().WaitAsync(Timeout)).LoadResult);
            leave = true;
            Assert.Equal(LoadResult.Completed, (await Browser.Navigation.LoadUrl(Html("<p>next</p>"))).LoadResult);
        }

        [Fact]
        public async Task FileChoosersReachTheirHandlers()
        {
            // GetTempFileName creates the file, so the open picker is given a file that exists.
            string file = Path.GetTempFileName();
            string directory = Path.GetDirectoryName(file);
            Browser.Dialogs.OpenFileHandler = new Handler<OpenFileParameters, OpenFileResponse>(
                parameters => OpenFileResponse.SelectFile(file));
            Browser.Dialogs.SaveFileHandler = new Handler<SaveFileParameters, SaveFileResponse>(
                parameters => SaveFileResponse.SaveToFile(Path.Combine(directory, parameters.SuggestedFileName)));
            Browser.Dialogs.OpenDirectoryHandler = new Handler<OpenDirectoryParameters, OpenDirectoryResponse>(
                parameters => OpenDirectoryResponse.SelectDirectory(directory));

            await Browser.Navigation.LoadUrl(Html("<script>var chosen = [];" +
                "function take(paths) { chosen.push(paths[0]); document.title = chosen.join(' '); }" +
                "showOpenFilePicker().then(take); showSaveFilePicker({ suggestedName: 'out.txt' }).then(take);" +
                "showDirectoryPicker().then(take);</script>"));

            // take appends each path, so the title is the opened file, then directory/out.txt,
            // then the directory, separated by spaces.
            Assert.Equal($"{file} {Path.Combine(directory, "out.txt")} {directory}", Browser.Title);
        }

        [Fact]
        public async Task ColourInputTakesTheColourSelected()
        {
            Color offered = null;
            Browser.Dialogs.SelectColorHandler = new Handler<SelectColorParameters, SelectColorResponse>(parameters =>
            {
                // DefaultColor holds the input's starting value, #336699.
                offered = parameters.DefaultColor;
                return SelectColorResponse.SelectColor(new Color(1, 0.5f, 0));
            });

            await Browser.Navigation.LoadUrl(Html("<input id='c' type='color' value='#336699'><script>" +
                "var c = document.getElementById('c');" +
                "c.addEventListener('change', function () { document.title = c.value; }); c.showPicker();</script>"));

            // ToHexRGB gives the colour without the leading '#'.
            Assert.Equal("336699", offered.ToHexRGB());
            // The channels 1, 0.5 and 0 become ff, 80 and 00, since 0.5 × 255 = 127.5 rounds to
            // 128 (0x80).
            Assert.Equal("#ff8000", Browser.Title);
        }

        [Fact]
        public async Task ReloadOfAPostedPageRepostsOnlyWhenTheHandlerSays()
        {
            var bodies = new List<string>();
            // Each request body is recorded, so the test can count how many POSTs reached the
            // server.
            using var server = new LoopbackServer(context =>
            {
                bodies.Add(new StreamReader(context.Request.InputStream).ReadToEnd());
                return "<p>posted</p>";
            });
            // The first load POSTs "a=1", which is the first entry in bodies.
            await Browser.Navigation.LoadUrl(new LoadUrlParameters(server.Url) { UploadData = new TextData("a=1") });
            var repost = false;
            Browser.Dialogs.RepostFormHandler = new Handler<RepostFormParameters, RepostFormResponse>(
                parameters => repost ? RepostFormResponse.Repost() : RepostFormResponse.Cancel());

            // Cancel stops the reload and sends no request.
            Assert.Equal(LoadResult.Stopped, (await Browser.Navigation.ReloadAndCheckForRepost().WaitAsync(Timeout)).LoadResult);
            repost = true;
            // Repost sends the form again, adding a second "a=1".
            Assert.Equal(LoadResult.Completed, (await Browser.Navigation.ReloadAndCheckForRepost().WaitAsync(Timeout)).LoadResult);
            Assert.Equal(new[] { "a=1", "a=1" }, bodies);
        }

        [Fact]
        public async Task ExternalSchemeAsksToOpenItsApplicationAndThePageStays()
        {
            // This page is loaded first, so there is a page that must stay when the external
            // scheme is opened.
            string page = Html("<p>stay</p>");
            await Browser.Navigation.LoadUrl(page);
            string asked = null;
            Browser.Dialogs.OpenExternalAppHandler = new Handler<OpenExternalAppParameters, OpenExternalAppResponse>(
                parameters =>
                {
                    asked = parameters.Url;
                    return OpenExternalAppResponse.Open();
                });

            // Even when the handler answers Open, the mailto load itself ends Stopped, because no
            // page is loaded for it.
            Assert.Equal(LoadResult.Stopped, (await Browser.Navigation.LoadUrl("mailto:someone@example.com")).LoadResult);
            Assert.Equal("mailto:someone@example.com", asked);
            Assert.Equal(page, Browser.Url);
        }
    }
}
