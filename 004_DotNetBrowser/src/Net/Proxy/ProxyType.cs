/*
 * Names the ways a proxy can be chosen, numbered from 1.
 */
namespace DotNetBrowser.Net.Proxy
{
    public enum ProxyType
    {
        System = 1,
        Direct,
        AutoDetect,
        Pac,
        Custom
    }
}
