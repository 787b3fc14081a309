/*
 * Tests that submitting a login form triggers the browser's save and update password prompts. The
 * first submit of a login and password asks the save handler. A later submit with a changed
 * password for the same login asks the update handler. Each handler records its parameters in a
 * local so the test can check them after each submit.
 */
using System;
using System.Text;
using DotNetBrowser.Browser;
using DotNetBrowser.Dom;
using DotNetBrowser.Engine;
using DotNetBrowser.Handlers;
using DotNetBrowser.Passwords;
using DotNetBrowser.Passwords.Handlers;
using DotNetBrowser.Tests.Helpers;
using Xunit;

namespace DotNetBrowser.Tests.Stores
{
    /// <summary>
    /// The save and update password prompts of a browser, behind the license check.
    /// </summary>
    public class PasswordFormTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so every test gets its own
        /// engine and its own password store.
        /// </summary>
        private readonly IEngineImpl engine = TestEngine.Create();

        public void Dispose() => engine.Dispose();

        [Fact]
        public void SaveAndUpdateHandlersAreAskedOnFormSubmit()
        {
            IBrowser browser = engine.Profiles.Default.CreateBrowser();
            SavePasswordParameters saveAsked = null;
            UpdatePasswordParameters updateAsked = null;
            // Answering Save puts the record in the store, which turns the second submit into an
            // update instead of a new save.
            browser.Passwords.SavePasswordHandler = new Handler<SavePasswordParameters, SavePasswordResponse>(p =>
            {
                saveAsked = p;
                return SavePasswordResponse.Save;
            });
            browser.Passwords.UpdatePasswordHandler = new Handler<UpdatePasswordParameters, UpdatePasswordResponse>(p =>
            {
                updateAsked = p;
                return UpdatePasswordResponse.Update;
            });

            // The saved record's Url is expected to equal this whole data URL.
            string url = "data:text/html;base64," + Convert.ToBase64String(Encoding.UTF8.GetBytes(
                "<form action='/login'><input name='user' value='ann'><input name='key' type='password' value='first'></form>"));
            browser.Navigation.LoadUrl(url).Wait();
            IDocument document = browser.MainFrame.Document;
            var form = (IFormElement) document.GetElementByTagName("form");

            // The checks come straight after Submit with no wait, so they expect the handler to
            // have run by the time Submit returns.
            form.Submit();
            Assert.Equal("ann", saveAsked.Login);
            Assert.Equal(url, saveAsked.Url);
            Assert.Null(updateAsked);

            ((IFormControlElement) document.GetElementByName("key")).Value = "second";
            // Same login, new password: this time only the update handler should be asked.
            form.Submit();
            Assert.Equal("ann", updateAsked.Login);
            // A single record shows the update replaced the stored password instead of adding a
            // second entry.
            PasswordRecord record = Assert.Single(engine.Profiles.Default.PasswordStore.AllSaved);
            Assert.Equal("second", record.Password);
        }
    }
}
