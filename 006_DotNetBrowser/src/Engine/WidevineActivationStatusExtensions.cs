/*
 * Translates each of the four activation statuses reported over RPC into the public member of the
 * same name. The match is by name, so the two enums' numbers need not agree.
 */
using System;

namespace DotNetBrowser.Engine {
    /// <summary>
    /// Maps the Widevine activation status from the RPC enum to the public one, throwing on a value
    /// that has no counterpart.
    /// </summary>
    internal static class WidevineActivationStatusExtensions {
        /// <summary>
        /// Converts one way only, from the RPC value to the public one; for example,
        /// RestartRequired maps to RestartRequired.
        /// </summary>
        internal static DotNetBrowser.Engine.WidevineActivationStatus ToPublic(this DotNetBrowser.Engine.Internal.Rpc.WidevineActivationStatus value) {
            switch (value) {
            case DotNetBrowser.Engine.Internal.Rpc.WidevineActivationStatus.Activated:
            {
                return DotNetBrowser.Engine.WidevineActivationStatus.Activated;
            }
            case DotNetBrowser.Engine.Internal.Rpc.WidevineActivationStatus.RestartRequired:
            {
                return DotNetBrowser.Engine.WidevineActivationStatus.RestartRequired;
            }
            case DotNetBrowser.Engine.Internal.Rpc.WidevineActivationStatus.ActivationFailed:
            {
                return DotNetBrowser.Engine.WidevineActivationStatus.ActivationFailed;
            }
            case DotNetBrowser.Engine.Internal.Rpc.WidevineActivationStatus.NotSupported:
            {
                return DotNetBrowser.Engine.WidevineActivationStatus.NotSupported;
            }
            default:
            {
                // Any other value fails with the value in the message instead of being mapped to a
                // guess.
                throw new InvalidOperationException($"Unable to convert global::DotNetBrowser.Engine.Internal.Rpc.WidevineActivationStatus to global::DotNetBrowser.Engine.WidevineActivationStatus. Value: {value}");
            }
            }
        }
    }
}
