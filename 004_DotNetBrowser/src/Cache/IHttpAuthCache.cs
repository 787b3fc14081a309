/*
 * HTTP authentication cache tied to an engine and profile. Clear is synchronous, unlike
 * IHttpCache.Clear.
 */
namespace DotNetBrowser.Cache
{
    using DotNetBrowser.Engine;
    using DotNetBrowser.Profile;

    public interface IHttpAuthCache : IAutoDisposable
    {
        IEngine Engine { get; }

        IProfile Profile { get; }

        void Clear();
    }
}
