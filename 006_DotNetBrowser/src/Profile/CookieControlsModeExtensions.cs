/*
 * Two switch-based extension methods convert a cookie control mode between the public enum and its
 * RPC counterpart, so callers can write value.ToRpc() or value.ToPublic(). On the four named
 * values the pair are inverses: Undefined pairs with Unspecified, and the other three keep the
 * same name on both sides.
 */
using System;

namespace DotNetBrowser.Profile {
    /// <summary>
    /// Maps the third-party cookie mode one-to-one between the public enum and the RPC enum, the
    /// undefined mode to the unspecified one. Both directions throw on a value that has no
    /// counterpart.
    /// </summary>
    internal static class CookieControlsModeExtensions {
        /// <summary>
        /// Any value outside the four cases, such as (CookieControlsMode)99, falls to the default
        /// branch instead of being passed through as a number.
        /// </summary>
        internal static DotNetBrowser.Profile.Internal.Rpc.CookieControlsMode ToRpc(this DotNetBrowser.Profile.CookieControlsMode value) {
            switch (value) {
            // This is the one case whose name differs between the two enums.
            case DotNetBrowser.Profile.CookieControlsMode.Undefined:
            {
                return DotNetBrowser.Profile.Internal.Rpc.CookieControlsMode.Unspecified;
            }
            case DotNetBrowser.Profile.CookieControlsMode.Off:
            {
                return DotNetBrowser.Profile.Internal.Rpc.CookieControlsMode.Off;
            }
            case DotNetBrowser.Profile.CookieControlsMode.BlockThirdParty:
            {
                return DotNetBrowser.Profile.Internal.Rpc.CookieControlsMode.BlockThirdParty;
            }
            case DotNetBrowser.Profile.CookieControlsMode.IncognitoOnly:
            {
                return DotNetBrowser.Profile.Internal.Rpc.CookieControlsMode.IncognitoOnly;
            }
            default:
            {
                // The exception is InvalidOperationException from System, which is the reason for
                // the using directive. Its message names both enum types and includes the
                // offending value.
                throw new InvalidOperationException($"Unable to convert global::DotNetBrowser.Profile.CookieControlsMode to global::DotNetBrowser.Profile.Internal.Rpc.CookieControlsMode. Value: {value}");
            }
            }
        }

        /// <summary>
        /// Undoes ToRpc on every named value. For example, BlockThirdParty.ToRpc().ToPublic() gives
        /// BlockThirdParty, and Undefined goes to Unspecified and back to Undefined.
        /// </summary>
        internal static DotNetBrowser.Profile.CookieControlsMode ToPublic(this DotNetBrowser.Profile.Internal.Rpc.CookieControlsMode value) {
            switch (value) {
            // The RPC zero-named Unspecified maps back to Undefined rather than throwing.
            case DotNetBrowser.Profile.Internal.Rpc.CookieControlsMode.Unspecified:
            {
                return DotNetBrowser.Profile.CookieControlsMode.Undefined;
            }
            case DotNetBrowser.Profile.Internal.Rpc.CookieControlsMode.Off:
            {
                return DotNetBrowser.Profile.CookieControlsMode.Off;
            }
            case DotNetBrowser.Profile.Internal.Rpc.CookieControlsMode.BlockThirdParty:
            {
                return DotNetBrowser.Profile.CookieControlsMode.BlockThirdParty;
            }
            case DotNetBrowser.Profile.Internal.Rpc.CookieControlsMode.IncognitoOnly:
            {
                return DotNetBrowser.Profile.CookieControlsMode.IncognitoOnly;
            }
            default:
            {
                throw new InvalidOperationException($"Unable to convert global::DotNetBrowser.Profile.Internal.Rpc.CookieControlsMode to global::DotNetBrowser.Profile.CookieControlsMode. Value: {value}");
            }
            }
        }
    }
}
