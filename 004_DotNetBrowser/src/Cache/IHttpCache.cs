namespace DotNetBrowser.Cache
{
    using System.Threading.Tasks;
    using DotNetBrowser.Engine;
    using DotNetBrowser.Profile;

    /// Represents an HTTP cache and provides API for working with it.
    ///
    /// <p>HTTP cache is an on-disk cache that stores HTTP resources on disk in addition to storing them in memory. This
    /// means that resources, including images, JavaScript files, and CSS style sheets, can be cached on disk on a
    /// user's computer and quickly loaded the next time a web page or content uses them instead of being downloaded
    /// from their original source again.
    ///
    /// <p>HTTP cache is a per-profile, not per-browser object.
    public interface IHttpCache : IAutoDisposable
    {
        /// <summary>
        /// Profile and Engine identify the owner; every browser in the profile shares this cache.
        /// </summary>
        IEngine Engine { get; }

        IProfile Profile { get; }

        /// <summary>
        /// Asynchronous because clearing removes entries from disk.
        /// </summary>
        Task Clear();
    }
}
