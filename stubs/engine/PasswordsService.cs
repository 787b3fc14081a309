// Stand-in for the engine process (see Program.cs): the rpc.Passwords prompts of a form submit.
using System.Linq;
using AngleSharp.Html.Dom;
using DotNetBrowser.Passwords.Internal.Rpc;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// When a page submits a form with a filled password field, offers to save the login (or to
    /// update its stored password) through the library's handlers, and keeps the answer in the
    /// profile's password store. A site the user chose never to save is not asked about again.
    /// </summary>
    internal sealed class PasswordsService
    {
        private const string Name = "rpc.Passwords";
        private readonly Streams streams;
        private readonly PasswordStoreService store;

        public PasswordsService(Streams streams, PasswordStoreService store)
        {
            this.streams = streams;
            this.store = store;
        }

        public void Submitted(IHtmlFormElement form)
        {
            FrameState frame = Pages.FrameOf(form.Owner);
            IHtmlInputElement[] fields = form.Elements.OfType<IHtmlInputElement>().ToArray();
            IHtmlInputElement password = fields.FirstOrDefault(field => field.Type == "password" && field.Value.Length > 0);
            if (frame == null || password == null)
            {
                return;
            }

            string login = fields.TakeWhile(field => field != password)
                .LastOrDefault(field => field.Type == "text" || field.Type == "email")?.Value ?? string.Empty;
            var record = new PasswordRecord { Url = frame.Url, Login = login, Password = password.Value };
            BrowserState browser = frame.Browser;
            PasswordRecord saved = store.Saved.Find(browser.Profile, r => r.Url == record.Url && r.Login == login);
            if (saved != null)
            {
                if (saved.Password != record.Password && streams.Call(Name, "OnUpdatePassword", new UpdatePassword
                    {
                        Target = browser.Id,
                        Request = new UpdatePassword.Types.Request { Url = record.Url, Login = login }
                    })?.Response?.ActionCase == UpdatePassword.Types.Response.ActionOneofCase.Update)
                {
                    saved.Password = record.Password;
                }

                return;
            }

            if (store.NeverSaved.Find(browser.Profile, r => r.Url == record.Url) != null)
            {
                return;
            }

            SavePassword answer = streams.Call(Name, "OnSavePassword", new SavePassword
            {
                Target = browser.Id,
                Request = new SavePassword.Types.Request { Url = record.Url, Login = login }
            });
            switch (answer?.Response?.ActionCase)
            {
                case SavePassword.Types.Response.ActionOneofCase.Save:
                    store.Saved.Add(browser.Profile, record);
                    break;
                case SavePassword.Types.Response.ActionOneofCase.NeverSave:
                    store.NeverSaved.Add(browser.Profile, new PasswordRecord { Url = record.Url, Login = login });
                    break;
            }
        }
    }
}
