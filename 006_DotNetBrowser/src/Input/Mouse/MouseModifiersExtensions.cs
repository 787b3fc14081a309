/*
 * Converts mouse button state between the public modifiers interface and the RPC message type,
 * copying the same five button flags in each direction.
 */
using DotNetBrowser.Input.Mouse.Events;
using DotNetBrowser.Ui.Internal.Rpc;
using MouseModifiers = DotNetBrowser.Ui.Internal.Rpc.MouseModifiers;

namespace DotNetBrowser.Input.Mouse
{
    internal static class MouseModifiersExtensions
    {
        internal static IMouseModifiers ToMouseModifiers(this MouseModifiers modifiers)
        {
            // A null source gives an object with all five flags false instead of throwing; the
            // reverse method below does the same.
            return new Events.MouseModifiers
            {
                PrimaryButtonDown = modifiers?.PrimaryButtonDown ?? false,
                SecondaryButtonDown = modifiers?.SecondaryButtonDown ?? false,
                MiddleButtonDown = modifiers?.MiddleButtonDown ?? false,
                BackButtonDown = modifiers?.BackButtonDown ?? false,
                ForwardButtonDown = modifiers?.ForwardButtonDown ?? false,
            };
        }

        internal static MouseModifiers ToMouseModifiersRpc(this IMouseModifiers modifiers)
        {
            return new MouseModifiers
            {
                PrimaryButtonDown = modifiers?.PrimaryButtonDown ?? false,
                SecondaryButtonDown = modifiers?.SecondaryButtonDown ?? false,
                MiddleButtonDown = modifiers?.MiddleButtonDown ?? false,
                BackButtonDown = modifiers?.BackButtonDown ?? false,
                ForwardButtonDown = modifiers?.ForwardButtonDown ?? false,
            };
        }
    }
}
