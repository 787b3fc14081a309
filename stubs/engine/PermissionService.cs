// Stand-in for the engine process (see Program.cs): the permission requests of pages (rpc.PermissionManager).
using System;
using DotNetBrowser.Browser.Internal.Rpc;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// Gives a page's scripts <c>Notification.requestPermission</c>, which asks the library's permission
    /// handler of the profile (<c>rpc.PermissionManager/OnRequestPermission</c>) and answers "granted",
    /// "denied" or, without an answer, "default".
    /// </summary>
    internal static class PermissionService
    {
        public static void AddTo(Jint.Engine js, FrameState frame, Streams streams)
        {
            js.SetValue("__requestPermission", new Func<string>(() =>
            {
                RequestPermission answer = streams.Call("rpc.PermissionManager", "OnRequestPermission", new RequestPermission
                {
                    Target = frame.Browser.Profile,
                    Request = new RequestPermission.Types.Request
                    {
                        FrameId = frame.Id, Url = frame.Url, PermissionType = PermissionType.Notifications
                    }
                });
                return answer?.Response?.ActionCase switch
                {
                    RequestPermission.Types.Response.ActionOneofCase.Grant => "granted",
                    RequestPermission.Types.Response.ActionOneofCase.Deny => "denied",
                    _ => "default"
                };
            }));
            js.Execute(@"var Notification = { permission: 'default', requestPermission: function (callback) {
  Notification.permission = __requestPermission();
  if (callback) { callback(Notification.permission); }
  return Promise.resolve(Notification.permission);
} };");
        }
    }
}
