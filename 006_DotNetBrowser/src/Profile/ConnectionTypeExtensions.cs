/*
 * Maps each RPC connection type to its public counterpart, with one case for each known value. The
 * names differ between the two enums; for example, TypeEthernet becomes Ethernet. Any value
 * without a case throws an InvalidOperationException whose message includes the value.
 */
using System;

namespace DotNetBrowser.Profile {
    /// <summary>
    /// Maps the connection type of a network change from the RPC enum to the public one, throwing on
    /// a value that has no counterpart.
    /// </summary>
    internal static class ConnectionTypeExtensions {
        /// <summary>
        /// Example: TypeWifi returns Wifi, and TypeNone returns None, not Unknown.
        /// </summary>
        internal static DotNetBrowser.Net.Events.ConnectionType ToPublic(this DotNetBrowser.Profile.Internal.Rpc.ConnectionType value) {
            switch (value) {
            case DotNetBrowser.Profile.Internal.Rpc.ConnectionType.Type2G:
            {
                return DotNetBrowser.Net.Events.ConnectionType.Type2G;
            }
            case DotNetBrowser.Profile.Internal.Rpc.ConnectionType.Type3G:
            {
                return DotNetBrowser.Net.Events.ConnectionType.Type3G;
            }
            case DotNetBrowser.Profile.Internal.Rpc.ConnectionType.Type4G:
            {
                return DotNetBrowser.Net.Events.ConnectionType.Type4G;
            }
            case DotNetBrowser.Profile.Internal.Rpc.ConnectionType.Type5G:
            {
                return DotNetBrowser.Net.Events.ConnectionType.Type5G;
            }
            // From here on, the public names drop the Type prefix.
            case DotNetBrowser.Profile.Internal.Rpc.ConnectionType.TypeBluetooth:
            {
                return DotNetBrowser.Net.Events.ConnectionType.Bluetooth;
            }
            case DotNetBrowser.Profile.Internal.Rpc.ConnectionType.TypeEthernet:
            {
                return DotNetBrowser.Net.Events.ConnectionType.Ethernet;
            }
            case DotNetBrowser.Profile.Internal.Rpc.ConnectionType.TypeNone:
            {
                return DotNetBrowser.Net.Events.ConnectionType.None;
            }
            case DotNetBrowser.Profile.Internal.Rpc.ConnectionType.TypeUnknown:
            {
                return DotNetBrowser.Net.Events.ConnectionType.Unknown;
            }
            case DotNetBrowser.Profile.Internal.Rpc.ConnectionType.TypeWifi:
            {
                return DotNetBrowser.Net.Events.ConnectionType.Wifi;
            }
            // Reached by any value that has no case, such as an undefined number cast to the RPC
            // enum.
            default:
            {
                throw new InvalidOperationException($"Unable to convert global::DotNetBrowser.Profile.Internal.Rpc.ConnectionType to global::DotNetBrowser.Net.Events.ConnectionType. Value: {value}");
            }
            }
        }
    }
}
