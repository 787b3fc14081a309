/*
 * Proxy settings that report ProxyType.AutoDetect and carry no other data.
 */
namespace DotNetBrowser.Net.Proxy
{
    public sealed class AutoDetectProxySettings : ProxySettings
    {
        internal override ProxyType ProxyType => ProxyType.AutoDetect;
    }
}
