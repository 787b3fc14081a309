/*
 * Presents the user data profile handlers of one browser as a separate object that holds only the
 * browser reference. Both handler properties read and write straight through to the browser, so a
 * handler set here is the one the browser holds and the reverse; disposing this object runs no
 * cleanup of its own.
 */
namespace DotNetBrowser.UserData
{
    using DotNetBrowser.Browser;
    using DotNetBrowser.Handlers;
    using DotNetBrowser.UserData.Handlers;
    using DotNetBrowser.Util;

    internal class UserDataProfiles : ObservedDisposableBase, IUserDataProfiles
    {
        readonly IBrowserImpl browser;

        public IBrowser Browser => browser;

        public IHandler<SaveUserDataProfileParameters, SaveUserDataProfileResponse> SaveUserDataProfileHandler
        {
            get { return browser.SaveUserDataProfileHandler; }
            set { browser.SaveUserDataProfileHandler = value; }
        }

        public IHandler<UpdateUserDataProfileParameters, UpdateUserDataProfileResponse> UpdateUserDataProfileHandler
        {
            get { return browser.UpdateUserDataProfileHandler; }
            set { browser.UpdateUserDataProfileHandler = value; }
        }

        public UserDataProfiles(IBrowserImpl browser)
        {
            this.browser = browser;
        }
    }
}
