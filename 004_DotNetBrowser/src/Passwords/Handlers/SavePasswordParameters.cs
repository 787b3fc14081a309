using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Handlers;

namespace DotNetBrowser.Passwords.Handlers
{
    /// <summary>
    /// Parameters related to the password saving.
    /// </summary>
    public sealed class SavePasswordParameters : BrowserParameters
    {
        /// <summary>
        /// The wished login from the user.
        /// </summary>
        public string Login { get; }

        /// <summary>
        /// The website password url.
        /// </summary>
        public string Url { get; }

        /// <summary>
        /// Note the parameter order: url comes before login.
        /// </summary>
        internal SavePasswordParameters(string url, string login, IBrowser browser)
            : base(browser)
        {
            Url = url;
            Login = login;
        }
    }
}
