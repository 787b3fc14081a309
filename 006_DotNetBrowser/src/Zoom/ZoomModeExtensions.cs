/*
 * Converts zoom modes in both directions between the public ZoomMode enum and the RPC ZoomMode
 * enum. The path is chosen once, from whether the public enum carries FlagsAttribute. Without it,
 * each direction maps only the two named members one to one. With it, a value may also be a
 * bitwise combination, which is taken apart member by member. Any value that cannot be fully
 * expressed on the other side raises InvalidOperationException rather than being dropped or
 * defaulted, so callers get an error instead of a silently different mode.
 */
using System;
using DotNetBrowser.Zoom.Internal.Rpc;

namespace DotNetBrowser.Zoom
{
    internal static class ZoomModeExtensions
    {
        private static readonly object EnumMappingsValidationSync = new object();
        /// <summary>
        /// Evaluated once in the static initializer, so the choice between the plain and the
        /// bitwise path is fixed for the life of the process.
        /// </summary>
        private static readonly bool useFlagsConversion = typeof(ZoomMode).IsDefined(typeof(FlagsAttribute), false);
        private static bool enumMappingsValidated;

        internal static Internal.Rpc.ZoomMode ToRpc(this ZoomMode value)
        {
            if (useFlagsConversion)
            {
                return value.ToRpcFlags();
            }
            // Only PerOrigin and PerBrowser are accepted. Any other value, including zero or an
            // undefined number cast to the enum, reaches the default branch and throws.
            switch (value)
            {
                case ZoomMode.PerOrigin:
                    return Internal.Rpc.ZoomMode.PerOrigin;
                case ZoomMode.PerBrowser:
                    return Internal.Rpc.ZoomMode.PerBrowser;
		default:
                    throw new InvalidOperationException("Unable to convert global::DotNetBrowser.Zoom.ZoomMode to global::DotNetBrowser.Zoom.Internal.Rpc.ZoomMode. Value: " + value);
            }
        }

        internal static ZoomMode ToPublic(this Internal.Rpc.ZoomMode value)
        {
            if (useFlagsConversion)
            {
                return value.ToPublicFlags();
            }
            // The same rule applies in reverse: an RPC value such as Unspecified, or an unknown
            // number coming off the wire, has no public mapping and throws.
            switch (value)
            {
                case Internal.Rpc.ZoomMode.PerOrigin:
                    return ZoomMode.PerOrigin;
                case Internal.Rpc.ZoomMode.PerBrowser:
                    return ZoomMode.PerBrowser;
		default:
                    throw new InvalidOperationException("Unable to convert global::DotNetBrowser.Zoom.Internal.Rpc.ZoomMode to global::DotNetBrowser.Zoom.ZoomMode. Value: " + value);
            }
        }
        
        private static Internal.Rpc.ZoomMode ToRpcFlags(this ZoomMode value)
        {
            // Exact single-member values return through the cases; only other values fall to the
            // default branch for bitwise handling.
            switch (value)
            {
                case ZoomMode.PerOrigin:
                    return Internal.Rpc.ZoomMode.PerOrigin;
                case ZoomMode.PerBrowser:
                    return Internal.Rpc.ZoomMode.PerBrowser;
                default:
                    // Zero means no member is set and there is nothing to convert, so it is
                    // rejected before decomposition.
                    if (value == 0)
                    {
                        throw new InvalidOperationException("Unable to convert global::DotNetBrowser.Zoom.ZoomMode to global::DotNetBrowser.Zoom.Internal.Rpc.ZoomMode. Value: " + value);
                    }
                    // Each recognised bit is copied to the result and cleared from remainingBits.
                    // For a value combining PerOrigin and PerBrowser, both tests pass, the result
                    // is the two RPC members OR-ed together, and remainingBits ends at zero.
                    var remainingBits = value;
                    var convertedValue = Internal.Rpc.ZoomMode.Unspecified;

                    if ((remainingBits & ZoomMode.PerOrigin) == ZoomMode.PerOrigin)
                    {
                        convertedValue |= Internal.Rpc.ZoomMode.PerOrigin;
                        remainingBits &= ~ZoomMode.PerOrigin;
                    }
                    if ((remainingBits & ZoomMode.PerBrowser) == ZoomMode.PerBrowser)
                    {
                        convertedValue |= Internal.Rpc.ZoomMode.PerBrowser;
                        remainingBits &= ~ZoomMode.PerBrowser;
                    }
                    // Leftover bits belong to no known member, so the whole value is rejected
                    // instead of converting only part of it.
                    if (remainingBits != 0)
                    {
                        throw new InvalidOperationException("Unable to convert global::DotNetBrowser.Zoom.ZoomMode to global::DotNetBrowser.Zoom.Internal.Rpc.ZoomMode. Value: " + value);
                    }
                    return convertedValue;
            }
        }

        private static ZoomMode ToPublicFlags(this Internal.Rpc.ZoomMode value)
        {
            switch (value)
            {
                case Internal.Rpc.ZoomMode.PerOrigin:
                    return ZoomMode.PerOrigin;
                case Internal.Rpc.ZoomMode.PerBrowser:
                    return ZoomMode.PerBrowser;
                default:
                    if (value == 0)
                    {
                        throw new InvalidOperationException("Unable to convert global::DotNetBrowser.Zoom.Internal.Rpc.ZoomMode to global::DotNetBrowser.Zoom.ZoomMode. Value: " + value);
                    }
                    var remainingBits = value;
                    // Starts from an empty public value so that only bits found in the RPC value
                    // end up in the result; the steps below mirror ToRpcFlags.
                    var convertedValue = (ZoomMode) 0;

                    if ((remainingBits & Internal.Rpc.ZoomMode.PerOrigin) == Internal.Rpc.ZoomMode.PerOrigin)
                    {
                        convertedValue |= ZoomMode.PerOrigin;
                        remainingBits &= ~Internal.Rpc.ZoomMode.PerOrigin;
                    }
                    if ((remainingBits & Internal.Rpc.ZoomMode.PerBrowser) == Internal.Rpc.ZoomMode.PerBrowser)
                    {
                        convertedValue |= ZoomMode.PerBrowser;
                        remainingBits &= ~Internal.Rpc.ZoomMode.PerBrowser;
                    }
                    if (remainingBits != 0)
                    {
                        throw new InvalidOperationException("Unable to convert global::DotNetBrowser.Zoom.Internal.Rpc.ZoomMode to global::DotNetBrowser.Zoom.ZoomMode. Value: " + value);
                    }
                    return convertedValue;
            }
        }
    }
}
