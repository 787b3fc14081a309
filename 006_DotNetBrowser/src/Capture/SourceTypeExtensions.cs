/*
 * Converts capture source types in both directions between the public SourceType enum and the RPC
 * CaptureSourceType enum, as extension methods. Each direction maps the three members Screen,
 * ApplicationWindow and Browser one to one, and throws InvalidOperationException for any other
 * value.
 */
using System;

namespace DotNetBrowser.Capture {
    internal static class SourceTypeExtensions {
        private static readonly object EnumMappingsValidationSync = new object();
        private static bool enumMappingsValidated;

        /// <summary>
        /// Maps by member name, not by numeric value, so SourceType.Browser (3) becomes the RPC
        /// Browser member whatever number that member has.
        /// </summary>
        internal static DotNetBrowser.capture.Internal.Rpc.CaptureSourceType ToRpc(this SourceType value) {
            switch (value) {
            case SourceType.Screen:
            {
                return DotNetBrowser.capture.Internal.Rpc.CaptureSourceType.Screen;
            }
            case SourceType.ApplicationWindow:
            {
                return DotNetBrowser.capture.Internal.Rpc.CaptureSourceType.ApplicationWindow;
            }
            case SourceType.Browser:
            {
                return DotNetBrowser.capture.Internal.Rpc.CaptureSourceType.Browser;
            }
            // Reached by values cast from integers outside the named members, such as
            // (SourceType)0; these throw rather than map to a default.
            default:
            {
                throw new InvalidOperationException($"Unable to convert global::DotNetBrowser.Capture.SourceType to global::DotNetBrowser.capture.Internal.Rpc.CaptureSourceType. Value: {value}");
            }
            }
        }

        /// <summary>
        /// Inverse of ToRpc: for the three named members, ToRpc followed by ToPublic returns the
        /// original value.
        /// </summary>
        internal static SourceType ToPublic(this DotNetBrowser.capture.Internal.Rpc.CaptureSourceType value) {
            switch (value) {
            case DotNetBrowser.capture.Internal.Rpc.CaptureSourceType.Screen:
            {
                return SourceType.Screen;
            }
            case DotNetBrowser.capture.Internal.Rpc.CaptureSourceType.ApplicationWindow:
            {
                return SourceType.ApplicationWindow;
            }
            case DotNetBrowser.capture.Internal.Rpc.CaptureSourceType.Browser:
            {
                return SourceType.Browser;
            }
            // Any RPC value without a public counterpart throws here instead of being passed
            // through.
            default:
            {
                throw new InvalidOperationException($"Unable to convert global::DotNetBrowser.capture.Internal.Rpc.CaptureSourceType to global::DotNetBrowser.Capture.SourceType. Value: {value}");
            }
            }
        }
    }
}
