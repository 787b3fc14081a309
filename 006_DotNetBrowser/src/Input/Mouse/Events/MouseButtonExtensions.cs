/*
 * Translates mouse button values in both directions between the engine's RPC messages and the
 * public mouse events. The names differ for three buttons: Left and Right correspond to Primary
 * and Secondary, and None corresponds to NoButton. The remaining four buttons share their names.
 */
using System;
using Rpc = DotNetBrowser.Ui.Internal.Rpc;

namespace DotNetBrowser.Input.Mouse.Events
{
    /// <summary>
    /// Maps the mouse button one-to-one between the public enum and the RPC enum. Both directions
    /// throw on a value that has no counterpart.
    /// </summary>
    internal static class MouseButtonExtensions
    {
        /// <summary>
        /// Example: MouseButton.Right becomes Rpc.MouseButton.Secondary, and ToPublic turns
        /// Secondary back into Right. A round trip therefore returns the starting value for all
        /// seven buttons.
        /// </summary>
        internal static Rpc.MouseButton ToRpc(this MouseButton value)
        {
            switch (value)
            {
                case MouseButton.None:
                    return Rpc.MouseButton.NoButton;
                case MouseButton.Left:
                    return Rpc.MouseButton.Primary;
                case MouseButton.Middle:
                    return Rpc.MouseButton.Middle;
                case MouseButton.Right:
                    return Rpc.MouseButton.Secondary;
                case MouseButton.Back:
                    return Rpc.MouseButton.Back;
                case MouseButton.Forward:
                    return Rpc.MouseButton.Forward;
                case MouseButton.Eraser:
                    return Rpc.MouseButton.Eraser;
            }

            throw new InvalidOperationException(
                $"Unable to convert global::DotNetBrowser.Input.Mouse.Events.MouseButton to global::DotNetBrowser.Ui.Internal.Rpc.MouseButton. Value: {value}");
        }

        /// <summary>
        /// Any RPC value other than the seven listed reaches the exception; there is no fallback to
        /// None.
        /// </summary>
        internal static MouseButton ToPublic(this Rpc.MouseButton value)
        {
            switch (value)
            {
                case Rpc.MouseButton.NoButton:
                    return MouseButton.None;
                case Rpc.MouseButton.Primary:
                    return MouseButton.Left;
                case Rpc.MouseButton.Middle:
                    return MouseButton.Middle;
                case Rpc.MouseButton.Secondary:
                    return MouseButton.Right;
                case Rpc.MouseButton.Back:
                    return MouseButton.Back;
                case Rpc.MouseButton.Forward:
                    return MouseButton.Forward;
                case Rpc.MouseButton.Eraser:
                    return MouseButton.Eraser;
            }

            throw new InvalidOperationException(
                $"Unable to convert global::DotNetBrowser.Ui.Internal.Rpc.MouseButton to global::DotNetBrowser.Input.Mouse.Events.MouseButton. Value: {value}");
        }
    }
}
