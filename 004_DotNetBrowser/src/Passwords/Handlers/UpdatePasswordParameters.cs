using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Handlers;

namespace DotNetBrowser.Passwords.Handlers
{
    /// <summary>
    /// Parameters related to the password updating.
    /// </summary>
    public sealed class UpdatePasswordParameters : BrowserParameters
    {
        /// <summary>
        /// The updated login from the user.
        /// </summary>
        public string Login { get; }

        /// <summary>
        /// The updated website password url.
        /// </summary>
        public string Url { get; }

        /// <summary>
        /// Note the parameter order: url comes before login.
        /// </summary>
        internal UpdatePasswordParameters(string url, string login, IBrowser browser)
            : base(browser)
        {
            Url = url;
            Login = login;
        }
    }
}
