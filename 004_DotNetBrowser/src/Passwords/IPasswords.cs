/*
 * Holds, for one browser, replaceable handlers that take save-password and update-password
 * parameters and return the matching responses.
 */
using DotNetBrowser.Browser;
using DotNetBrowser.Handlers;
using DotNetBrowser.Passwords.Handlers;

namespace DotNetBrowser.Passwords
{
    public interface IPasswords : IAutoDisposable
    {
        IBrowser Browser { get; }

        IHandler<SavePasswordParameters, SavePasswordResponse> SavePasswordHandler { get; set; }

        IHandler<UpdatePasswordParameters, UpdatePasswordResponse> UpdatePasswordHandler { get; set; }
    }
}
