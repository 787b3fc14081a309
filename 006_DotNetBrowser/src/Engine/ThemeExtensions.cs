/*
 * Converts the theme in both directions between the public enum and the RPC enum by matching the
 * members Light, Dark and System by name, so the two enums need not share numbers. A value outside
 * those three ends in an InvalidOperationException whose message carries the value.
 */
using System;

namespace DotNetBrowser.Engine {
    /// <summary>
    /// Maps the theme one-to-one between the public enum and the RPC color mode. Both directions
    /// throw on a value that has no counterpart.
    /// </summary>
    internal static class ThemeExtensions {
        /// <summary>
        /// Used for the value sent to the engine; for example, Theme.Dark becomes AppTheme.Dark.
        /// </summary>
        internal static DotNetBrowser.Ui.Internal.Rpc.AppTheme ToRpc(this DotNetBrowser.Engine.Theme value) {
            switch (value) {
            case DotNetBrowser.Engine.Theme.Light:
            {
                return DotNetBrowser.Ui.Internal.Rpc.AppTheme.Light;
            }
            case DotNetBrowser.Engine.Theme.Dark:
            {
                return DotNetBrowser.Ui.Internal.Rpc.AppTheme.Dark;
            }
            case DotNetBrowser.Engine.Theme.System:
            {
                return DotNetBrowser.Ui.Internal.Rpc.AppTheme.System;
            }
            default:
            {
                // Reached for any value not listed above, such as a number cast into the enum.
                throw new InvalidOperationException($"Unable to convert global::DotNetBrowser.Engine.Theme to global::DotNetBrowser.Ui.Internal.Rpc.AppTheme. Value: {value}");
            }
            }
        }

        /// <summary>
        /// The inverse of ToRpc, used for the value read back from the engine; converting a member
        /// to RPC and back returns that same member.
        /// </summary>
        internal static DotNetBrowser.Engine.Theme ToPublic(this DotNetBrowser.Ui.Internal.Rpc.AppTheme value) {
            switch (value) {
            case DotNetBrowser.Ui.Internal.Rpc.AppTheme.Light:
            {
                return DotNetBrowser.Engine.Theme.Light;
            }
            case DotNetBrowser.Ui.Internal.Rpc.AppTheme.Dark:
            {
                return DotNetBrowser.Engine.Theme.Dark;
            }
            case DotNetBrowser.Ui.Internal.Rpc.AppTheme.System:
            {
                return DotNetBrowser.Engine.Theme.System;
            }
            default:
            {
                // As in ToRpc, an unlisted value fails with the value in the message rather than
                // falling back to a default theme.
                throw new InvalidOperationException($"Unable to convert global::DotNetBrowser.Ui.Internal.Rpc.AppTheme to global::DotNetBrowser.Engine.Theme. Value: {value}");
            }
            }
        }
    }
}
