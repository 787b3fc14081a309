/*
 * Holds, for one browser, replaceable handlers that take save and update parameters for user data
 * records and return the matching responses.
 */
using DotNetBrowser.Browser;
using DotNetBrowser.Handlers;
using DotNetBrowser.UserData.Handlers;

namespace DotNetBrowser.UserData
{
    public interface IUserDataProfiles : IAutoDisposable
    {
        IBrowser Browser { get; }

        IHandler<SaveUserDataProfileParameters, SaveUserDataProfileResponse> SaveUserDataProfileHandler { get; set; }

        IHandler<UpdateUserDataProfileParameters, UpdateUserDataProfileResponse> UpdateUserDataProfileHandler { get; set; }
    }
}
