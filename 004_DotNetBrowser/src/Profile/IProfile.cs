/*
 * Describes one browser profile: its name, path, type and default flag, its engine, and the
 * per-profile services it owns, from proxy and network to stores, downloads, plugins, permissions,
 * zoom and extensions. It also creates browsers and clears all stored data.
 */
using System.Threading.Tasks;
using DotNetBrowser.Browser;
using DotNetBrowser.Cache;
using DotNetBrowser.Card;
using DotNetBrowser.Cast;
using DotNetBrowser.Cookies;
using DotNetBrowser.Downloads;
using DotNetBrowser.Engine;
using DotNetBrowser.Extensions;
using DotNetBrowser.Net;
using DotNetBrowser.Net.Proxy;
using DotNetBrowser.Passwords;
using DotNetBrowser.Permissions;
using DotNetBrowser.Plugins;
using DotNetBrowser.SpellCheck;
using DotNetBrowser.UserData;
using DotNetBrowser.Zoom;

namespace DotNetBrowser.Profile
{
    public interface IProfile : IAutoDisposable
    {
        IEngine Engine { get; }
        string Name { get; }
        string Path { get; }
        bool IsDefault { get; }
        ProfileType Type { get; }
        IProxy Proxy { get; }
        IProfilePreferences Preferences { get; }
        ISpellChecker SpellChecker { get; }
        INetwork Network { get; }
        IHttpAuthCache HttpAuthCache { get; }
        IHttpCache HttpCache { get; }
        ICookieStore CookieStore { get; }
        IPasswordStore PasswordStore { get; }
        ICreditCardStore CreditCardStore { get; }
        IUserDataProfileStore UserDataProfileStore { get; }
        IDownloads Downloads { get; }
        IMediaCasting MediaCasting { get; }
        IPlugins Plugins { get; }
        IPermissions Permissions { get; }
        IZoomLevels ZoomLevels { get; }
        IExtensions Extensions { get; }
        UserAgentMetadata UserAgentMetadata { get; }
        /// <summary>
        /// Returns a Task, so callers await it to know that clearing has finished.
        /// </summary>
        Task ClearAllData();
        /// <summary>
        /// The overload without a rendering mode leaves the choice of mode to the implementation.
        /// </summary>
        IBrowser CreateBrowser();
        IBrowser CreateBrowser(RenderingMode renderingMode);
    }
}
