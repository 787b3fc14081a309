/*
 * Names network connection kinds, numbered from 1, so 0 matches none.
 */
namespace DotNetBrowser.Net.Events
{
    public enum ConnectionType
    {
        Type2G = 1,
        Type3G,
        Type4G,
        Type5G,
        Bluetooth,
        Ethernet,
        None,
        Unknown,
        Wifi
    }
}
