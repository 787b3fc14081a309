/*
 * Gives a handler two profiles, OriginalUserDataProfile and UserDataProfile, in the order the
 * internal constructor receives them, along with the browser passed to the BrowserParameters base.
 */
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Handlers;

namespace DotNetBrowser.UserData.Handlers
{
    public sealed class UpdateUserDataProfileParameters : BrowserParameters
    {
        public UserDataProfile OriginalUserDataProfile { get; }
        public UserDataProfile UserDataProfile { get; }

        internal UpdateUserDataProfileParameters(UserDataProfile originalUserDataProfile,
            UserDataProfile userDataProfile, IBrowser browser) : base(browser)
        {
            OriginalUserDataProfile = originalUserDataProfile;
            UserDataProfile = userDataProfile;
        }
    }
}
