/*
 * Converts wheel delta modes in both directions between the public DeltaMode enum and the RPC
 * WheelEventParams.Types.DeltaMode enum. WheelEvent's constructor uses the inbound direction
 * (ToPublic). A static flag decides which conversion path both directions take. The plain path
 * maps only the three named members. The flags path also splits combined values into their Line
 * and Page bits, and throws if any bits remain unconverted.
 */
using System;
using DotNetBrowser.Dom.Event.Internal.Rpc;

namespace DotNetBrowser.Dom.Events
{
    internal static class DeltaModeExtensions
    {
        private static readonly object EnumMappingsValidationSync = new object();

        private static bool enumMappingsValidated;

        /// <summary>
        /// Evaluated once, during type initialization, by reflection on the public enum only. The
        /// RPC enum's attributes never affect which path either direction takes.
        /// </summary>
        private static readonly bool useFlagsConversion = typeof(DeltaMode).IsDefined(typeof(FlagsAttribute), false);

        /// <summary>
        /// Without the Flags attribute this is a strict one-to-one mapping, so a combined or cast
        /// integer value has no case and throws.
        /// </summary>
        internal static WheelEventParams.Types.DeltaMode ToRpc(this DeltaMode value)
        {
            if (useFlagsConversion)
                return ToRpcFlags(value);
            switch (value)
            {
                case DeltaMode.Pixel:
                    return WheelEventParams.Types.DeltaMode.DeltaPixel;
                case DeltaMode.Line:
                    return WheelEventParams.Types.DeltaMode.DeltaLine;
                case DeltaMode.Page:
                    return WheelEventParams.Types.DeltaMode.DeltaPage;
                // Values are never passed through silently; anything outside the three members
                // fails with the offending value in the message.
                default:
                    throw new InvalidOperationException(
                        "Unable to convert global::DotNetBrowser.Dom.Events.DeltaMode to global::DotNetBrowser.Dom.Event.Internal.Rpc.WheelEventParams.Types.DeltaMode. Value: " +
                        value);
            }
        }

        /// <summary>
        /// Inverse of ToRpc, following the same path choice. An RPC value outside the three named
        /// members throws instead of falling back to a default mode.
        /// </summary>
        internal static DeltaMode ToPublic(this WheelEventParams.Types.DeltaMode value)
        {
            if (useFlagsConversion)
                return ToPublicFlags(value);
            switch (value)
            {
                case WheelEventParams.Types.DeltaMode.DeltaPixel:
                    return DeltaMode.Pixel;
                case WheelEventParams.Types.DeltaMode.DeltaLine:
                    return DeltaMode.Line;
                case WheelEventParams.Types.DeltaMode.DeltaPage:
                    return DeltaMode.Page;
                default:
                    throw new InvalidOperationException(
                        "Unable to convert global::DotNetBrowser.Dom.Event.Internal.Rpc.WheelEventParams.Types.DeltaMode to global::DotNetBrowser.Dom.Events.DeltaMode. Value: " +
                        value);
            }
        }

        /// <summary>
        /// Single named members are matched before any bit handling, so they convert exactly as in
        /// the non-flags path.
        /// </summary>
        private static WheelEventParams.Types.DeltaMode ToRpcFlags(DeltaMode value)
        {
            switch (value)
            {
                case DeltaMode.Pixel:
                    return WheelEventParams.Types.DeltaMode.DeltaPixel;
                case DeltaMode.Line:
                    return WheelEventParams.Types.DeltaMode.DeltaLine;
                case DeltaMode.Page:
                    return WheelEventParams.Types.DeltaMode.DeltaPage;
                default:
                    // Reached only for values not equal to a named member. If one of the members
                    // is itself zero, that member was already returned by the case above and never
                    // hits this check.
                    if (value == (DeltaMode) 0)
                        throw new InvalidOperationException(
                            "Unable to convert global::DotNetBrowser.Dom.Events.DeltaMode to global::DotNetBrowser.Dom.Event.Internal.Rpc.WheelEventParams.Types.DeltaMode. Value: " +
                            value);
                    DeltaMode deltaMode = value;
                    // Accumulation starts from DeltaPixel rather than zero; the Line and Page bits
                    // are OR-ed onto it.
                    var deltaModeRpc = WheelEventParams.Types.DeltaMode.DeltaPixel;
                    // Each recognised bit is copied across and then cleared from the working
                    // value, so the working value ends up holding only the bits no rule handled.
                    if ((deltaMode & DeltaMode.Line) == DeltaMode.Line)
                    {
                        deltaModeRpc |= WheelEventParams.Types.DeltaMode.DeltaLine;
                        deltaMode = deltaMode & ~DeltaMode.Line;
                    }

                    if ((deltaMode & DeltaMode.Page) == DeltaMode.Page)
                    {
                        deltaModeRpc |= WheelEventParams.Types.DeltaMode.DeltaPage;
                        deltaMode = deltaMode & ~DeltaMode.Page;
                    }

                    // Any bit still set has no RPC counterpart. For example, Line plus an
                    // undefined bit clears Line, leaves the undefined bit, and throws, reporting
                    // the original value.
                    return deltaMode != (DeltaMode) 0
                        ? throw new InvalidOperationException(
                            "Unable to convert global::DotNetBrowser.Dom.Events.DeltaMode to global::DotNetBrowser.Dom.Event.Internal.Rpc.WheelEventParams.Types.DeltaMode. Value: " +
                            value)
                        : deltaModeRpc;
            }
        }

        /// <summary>
        /// Mirror of ToRpcFlags for inbound values: named members map directly, and other values
        /// are decomposed bit by bit.
        /// </summary>
        private static DeltaMode ToPublicFlags(WheelEventParams.Types.DeltaMode value)
        {
            switch (value)
            {
                case WheelEventParams.Types.DeltaMode.DeltaPixel:
                    return DeltaMode.Pixel;
                case WheelEventParams.Types.DeltaMode.DeltaLine:
                    return DeltaMode.Line;
                case WheelEventParams.Types.DeltaMode.DeltaPage:
                    return DeltaMode.Page;
                default:
                    if (value == (WheelEventParams.Types.DeltaMode) 0)
                        throw new InvalidOperationException(
                            "Unable to convert global::DotNetBrowser.Dom.Event.Internal.Rpc.WheelEventParams.Types.DeltaMode to global::DotNetBrowser.Dom.Events.DeltaMode. Value: " +
                            value);
                    WheelEventParams.Types.DeltaMode deltaModeRpc = value;
                    // Unlike the outbound direction, the result accumulates from zero, so it
                    // carries only the Line and Page bits found in the input.
                    DeltaMode deltaMode = 0;
                    if ((deltaModeRpc & WheelEventParams.Types.DeltaMode.DeltaLine) ==
                        WheelEventParams.Types.DeltaMode.DeltaLine)
                    {
                        deltaMode |= DeltaMode.Line;
                        deltaModeRpc &= ~WheelEventParams.Types.DeltaMode.DeltaLine;
                    }

                    if ((deltaModeRpc & WheelEventParams.Types.DeltaMode.DeltaPage) ==
                        WheelEventParams.Types.DeltaMode.DeltaPage)
                    {
                        deltaMode |= DeltaMode.Page;
                        deltaModeRpc &= ~WheelEventParams.Types.DeltaMode.DeltaPage;
                    }

                    // Leftover RPC bits with no public equivalent make the whole conversion fail
                    // rather than being dropped.
                    return deltaModeRpc != (WheelEventParams.Types.DeltaMode) 0
                        ? throw new InvalidOperationException(
                            "Unable to convert global::DotNetBrowser.Dom.Event.Internal.Rpc.WheelEventParams.Types.DeltaMode to global::DotNetBrowser.Dom.Events.DeltaMode. Value: " +
                            value)
                        : deltaMode;
            }
        }
    }
}
