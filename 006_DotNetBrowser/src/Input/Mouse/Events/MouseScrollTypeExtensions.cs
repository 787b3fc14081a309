/*
 * Converts scroll types between the public MouseScrollType enum and the RPC ScrollType enum in
 * both directions. Each direction checks a static flag, computed from whether MouseScrollType
 * carries FlagsAttribute. Without that attribute, a switch maps only the two named members. With
 * it, combined values are also split bit by bit. Any value with no counterpart throws
 * InvalidOperationException that includes the value.
 */
using DotNetBrowser.Ui.Internal.Rpc;



namespace DotNetBrowser.Input.Mouse.Events
{

    internal static class MouseScrollTypeExtensions
    {
        private static readonly object EnumMappingsValidationSync = new object();
                        private static bool                         enumMappingsValidated;
                        /// <summary>
                        /// Only the public enum's attribute is checked, and the result picks the
                        /// mode for both directions.
                        /// </summary>
                        private static readonly bool                useFlagsConversion = typeof(MouseScrollType).IsDefined(typeof(global::System.FlagsAttribute), false);

        internal static ScrollType ToRpc(this MouseScrollType value)
        {
                        if (useFlagsConversion)
                        {
                            return ToRpcFlags(value);
                        }
                    
            switch(value)
            {
                case MouseScrollType.UnitScroll:
    return ScrollType.UnitScroll;

case MouseScrollType.BlockScroll:
    return ScrollType.BlockScroll;

                default:
                    // Without flag mode, zero and any combined value end up here as well.
                    throw new global::System.InvalidOperationException("Unable to convert global::DotNetBrowser.Input.Mouse.Events.MouseScrollType to global::DotNetBrowser.Ui.Internal.Rpc.ScrollType. Value: " + (value).ToString());
            }
        }

        internal static MouseScrollType ToPublic(this ScrollType value)
        {
            
                        if (useFlagsConversion)
                        {
                            return ToPublicFlags(value);
                        }
                    
            switch(value)
            {
                case ScrollType.UnitScroll:
    return MouseScrollType.UnitScroll;

case ScrollType.BlockScroll:
    return MouseScrollType.BlockScroll;

                default:
                    throw new global::System.InvalidOperationException("Unable to convert global::DotNetBrowser.Ui.Internal.Rpc.ScrollType to global::DotNetBrowser.Input.Mouse.Events.MouseScrollType. Value: " + (value).ToString());
            }
        }
                    
                    
                    private static ScrollType ToRpcFlags(MouseScrollType value)
            {
            switch(value)
            {
                case MouseScrollType.UnitScroll:
    return ScrollType.UnitScroll;

case MouseScrollType.BlockScroll:
    return ScrollType.BlockScroll;

                default:
// Zero has no bits to split, so it is rejected rather than returned as an empty result.
if (value == 0)
{
    throw new global::System.InvalidOperationException("Unable to convert global::DotNetBrowser.Input.Mouse.Events.MouseScrollType to global::DotNetBrowser.Ui.Internal.Rpc.ScrollType. Value: " + (value).ToString());
}
var v = (value);
// Bits are moved one at a time: each known flag found in v is cleared from v and set in result.
var result = ScrollType.Unspecified;
// For a value holding both UnitScroll and BlockScroll, neither switch case matches. Both tests
// succeed, v drops to zero, and the result is the two RPC flags ORed.
if ((v & MouseScrollType.UnitScroll) == MouseScrollType.UnitScroll)
{
    v &= ~MouseScrollType.UnitScroll;
    result |= ScrollType.UnitScroll;
}
if ((v & MouseScrollType.BlockScroll) == MouseScrollType.BlockScroll)
{
    v &= ~MouseScrollType.BlockScroll;
    result |= ScrollType.BlockScroll;
}
// Leftover bits mean a flag with no RPC counterpart, so the conversion fails instead of silently
// dropping it.
if (v != 0)
{
    throw new global::System.InvalidOperationException("Unable to convert global::DotNetBrowser.Input.Mouse.Events.MouseScrollType to global::DotNetBrowser.Ui.Internal.Rpc.ScrollType. Value: " + (value).ToString());
}
return result;
            }
            }

            /// <summary>
            /// Mirrors ToRpcFlags in the opposite direction, with the same zero and leftover-bit
            /// rejections.
            /// </summary>
            private static MouseScrollType ToPublicFlags(ScrollType value)
            {
            switch(value)
            {
            
                case ScrollType.UnitScroll:
    return MouseScrollType.UnitScroll;

case ScrollType.BlockScroll:
    return MouseScrollType.BlockScroll;

                default:
if (value == 0)
{
    throw new global::System.InvalidOperationException("Unable to convert global::DotNetBrowser.Ui.Internal.Rpc.ScrollType to global::DotNetBrowser.Input.Mouse.Events.MouseScrollType. Value: " + (value).ToString());
}
var v = (value);
// Starts from the zero value of MouseScrollType, whereas ToRpcFlags starts from
// ScrollType.Unspecified.
var result = default(MouseScrollType);
if ((v & ScrollType.UnitScroll) == ScrollType.UnitScroll)
{
    v &= ~ScrollType.UnitScroll;
    result |= MouseScrollType.UnitScroll;
}
if ((v & ScrollType.BlockScroll) == ScrollType.BlockScroll)
{
    v &= ~ScrollType.BlockScroll;
    result |= MouseScrollType.BlockScroll;
}
// Any RPC bit other than the two mapped flags ends here and throws.
if (v != 0)
{
    throw new global::System.InvalidOperationException("Unable to convert global::DotNetBrowser.Ui.Internal.Rpc.ScrollType to global::DotNetBrowser.Input.Mouse.Events.MouseScrollType. Value: " + (value).ToString());
}
return result;
            }
            }
                    }
}
