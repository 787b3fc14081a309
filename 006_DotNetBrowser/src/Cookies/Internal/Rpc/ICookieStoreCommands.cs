using System.CodeDom.Compiler;
using System.Threading.Tasks;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Profile.Internal.Rpc;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Cookies.Internal.Rpc
{
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface ICookieStoreCommands : IRpcService
    {
        Task<Empty> Save(ProfileId request);

        Task<CookieList> GetAllCookies(ProfileId request);

        Task<CookieList> GetCookiesForUrl(GetCookiesForUrlRequest request);

        Task<Empty> DeleteCookie(DeleteCookieRequest request);

        Task<Int32Value> DeleteAllCookies(ClearProfileDataRequest request);

        Task<SetCookieResult> SetCookie(SetCookieRequest request);
    }
}
