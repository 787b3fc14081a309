/*
 * Per-profile cookie store. It reads cookies, optionally for one URL, and sets or deletes them
 * asynchronously. DeleteAllCookies yields a count and SetCookie a success flag, while Flush is
 * synchronous.
 */
namespace DotNetBrowser.Cookies
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using DotNetBrowser.Engine;
    using DotNetBrowser.Profile;

    public interface ICookieStore : IAutoDisposable
    {
        IEngine Engine { get; }

        IProfile Profile { get; }

        Task Delete(Cookie cookie);

        Task<int> DeleteAllCookies();

        void Flush();

        Task<IEnumerable<Cookie>> GetAllCookies(string url = null);

        Task<bool> SetCookie(Cookie cookie);
    }
}
