/*
 * Pairs one user data profile with the browser passed to the BrowserParameters base, for handing
 * to a handler.
 */
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Handlers;

namespace DotNetBrowser.UserData.Handlers
{
    public sealed class SaveUserDataProfileParameters: BrowserParameters
    {
        public UserDataProfile UserDataProfile { get; }

        internal SaveUserDataProfileParameters(UserDataProfile userDataProfile, IBrowser browser) : base(browser)
        {
            UserDataProfile = userDataProfile;
        }
    }
}
