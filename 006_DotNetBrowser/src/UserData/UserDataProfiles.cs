/*
 * Exposes the user data profile handlers of one browser. Both handler properties read and write
 * straight through to the browser, so setting one here replaces the handler that the browser
 * itself holds.
 */
using DotNetBrowser.Browser;
using DotNetBrowser.Handlers;
using DotNetBrowser.UserData.Handlers;
using DotNetBrowser.Util;

namespace DotNetBrowser.UserData
{
    internal class UserDataProfiles : ObservedDisposableBase, IUserDataProfiles
    {
        private readonly IBrowserImpl browser;
        
        /// <summary>
        /// Returns the browser passed to the constructor, typed as the public interface.
        /// </summary>
        public IBrowser Browser => browser;

        public IHandler<SaveUserDataProfileParameters, SaveUserDataProfileResponse> SaveUserDataProfileHandler
        {
            get => browser.SaveUserDataProfileHandler;
            set => browser.SaveUserDataProfileHandler = value;
        }

        public IHandler<UpdateUserDataProfileParameters, UpdateUserDataProfileResponse> UpdateUserDataProfileHandler
        {
                get => browser.UpdateUserDataProfileHandler;
                set => browser.UpdateUserDataProfileHandler = value;
        }

        public UserDataProfiles(IBrowserImpl browser)
        {
            this.browser = browser;
        }
    }
}
