/*
 * Exposes a profile's proxy settings through one property that callers read and replace.
 */
using DotNetBrowser.Engine;
using DotNetBrowser.Profile;

namespace DotNetBrowser.Net.Proxy
{
    public interface IProxy : IAutoDisposable
    {
        IEngine Engine { get; }
        IProfile Profile { get; }
        ProxySettings Settings { get; set; }
    }
}
