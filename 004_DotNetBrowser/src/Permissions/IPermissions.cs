/*
 * Gives a profile's permissions a settable handler that takes permission-request parameters and
 * returns a response.
 */
using DotNetBrowser.Engine;
using DotNetBrowser.Handlers;
using DotNetBrowser.Profile;
using DotNetBrowser.Permissions.Handlers;

namespace DotNetBrowser.Permissions
{
    public interface IPermissions : IAutoDisposable
    {
        IEngine Engine { get; }
        IProfile Profile { get; }

        IHandler<RequestPermissionParameters, RequestPermissionResponse> RequestPermissionHandler { get; set; }
    }
}
