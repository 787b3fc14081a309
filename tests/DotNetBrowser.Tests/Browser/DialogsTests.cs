using System.Threading.Tasks;
using DotNetBrowser.Browser.Dialogs.Handlers;
using DotNetBrowser.Handlers;
using DotNetBrowser.Navigation;
using Xunit;

namespace DotNetBrowser.Tests.Browser
{
    /// <summary>
    /// The page's JavaScript dialogs and file choosers reach the browser's handlers, and their
    /// answers go back to the page.
    /// </summary>
    public class DialogsTests : BrowserFixture
    {
        [Fact]
        public async Task AlertConfirmAndPromptReachHandlersAndAnswersGoBack()
        {
            string alerted = null;
            Browser.JsDialogs.AlertHandler = new Handler<AlertParameters>(parameters => alerted = parameters.Message);
            Browser.JsDialogs.ConfirmHandler = new Handler<ConfirmParameters, ConfirmResponse>(parameters => ConfirmResponse.Ok());
            Browser.JsDialogs.PromptHandler = new Handler<PromptParameters, PromptResponse>(
                parameters => PromptResponse.SubmitText(parameters.PromptText + " Ann"));

            await Browser.Navigation.LoadUrl(Html(
                "<script>alert('hello'); document.title = confirm('sure?') + ' ' + prompt('name?', 'Mary');</script>"));

            Assert.Equal("hello", alerted);
            Assert.Equal("true Mary Ann", Browser.Title);
        }

        [Fact]
        public async Task BeforeUnloadHandlerKeepsOrLeavesThePage()
        {
            string page = Html("<script>onbeforeunload = function (e) { e.returnValue = 'unsaved'; };</script>");
            bool leave = false;
            Browser.JsDialogs.BeforeUnloadHandler = new Handler<BeforeUnloadParameters, BeforeUnloadResponse>(
                parameters => leave ? BeforeUnloadResponse.Leave() : BeforeUnloadResponse.Stay());
            await Browser.Navigation.LoadUrl(page);

            Assert.Equal(LoadResult.Stopped, (await Browser.Navigation.LoadUrl(Html("<p>next</p>"))).LoadResult);
            Assert.Equal(page, Browser.Url);
            leave = true;
            Assert.Equal(LoadResult.Completed, (await Browser.Navigation.LoadUrl(Html("<p>next</p>"))).LoadResult);
        }

        [Fact]
        public async Task FileChoosersReachTheirHandlers()
        {
            Browser.Dialogs.OpenFileHandler = new Handler<OpenFileParameters, OpenFileResponse>(
                parameters => OpenFileResponse.SelectFile("/tmp/in.txt"));
            Browser.Dialogs.SaveFileHandler = new Handler<SaveFileParameters, SaveFileResponse>(
                parameters => SaveFileResponse.SaveToFile("/tmp/" + parameters.SuggestedFileName));
            Browser.Dialogs.OpenDirectoryHandler = new Handler<OpenDirectoryParameters, OpenDirectoryResponse>(
                parameters => OpenDirectoryResponse.SelectDirectory("/tmp/dir"));

            await Browser.Navigation.LoadUrl(Html("<script>var chosen = [];" +
                "function take(paths) { chosen.push(paths[0]); document.title = chosen.join(' '); }" +
                "showOpenFilePicker().then(take); showSaveFilePicker({ suggestedName: 'out.txt' }).then(take);" +
                "showDirectoryPicker().then(take);</script>"));

            Assert.Equal("/tmp/in.txt /tmp/out.txt /tmp/dir", Browser.Title);
        }
    }
}
