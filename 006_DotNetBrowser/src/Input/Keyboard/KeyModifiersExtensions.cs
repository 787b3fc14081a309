/*
 * Copies the five modifier flags field by field between the RPC message and the public key
 * modifiers type.
 */
using DotNetBrowser.Input.Keyboard.Events;
using KeyModifiers = DotNetBrowser.Ui.Internal.Rpc.KeyModifiers;

namespace DotNetBrowser.Input.Keyboard
{
    /// <summary>
    /// Converts key modifiers between the public and the RPC types.
    /// </summary>
    internal static class KeyModifiersExtensions
    {
        /// <summary>
        /// A message without modifiers gives a public object with all five flags false, never a
        /// null result.
        /// </summary>
        internal static IKeyModifiers ToKeyModifiers(this KeyModifiers modifiers)
        {
            return new Events.KeyModifiers
            {
                AltDown = modifiers?.AltDown ?? false,
                AltGraphDown = modifiers?.AltGraphDown ?? false,
                ControlDown = modifiers?.ControlDown ?? false,
                MetaDown = modifiers?.MetaDown ?? false,
                ShiftDown = modifiers?.ShiftDown ?? false
            };
        }

        /// <summary>
        /// Null modifiers give a message with every key up.
        /// </summary>
        internal static KeyModifiers ToKeyModifiersRpc(this IKeyModifiers modifiers)
        {
            // Here the type name means the aliased RPC message, not Events.KeyModifiers. The alias
            // declared at the top decides which type each name refers to.
            return new KeyModifiers
            {
                AltDown = modifiers?.AltDown ?? false,
                AltGraphDown = modifiers?.AltGraphDown ?? false,
                ControlDown = modifiers?.ControlDown ?? false,
                MetaDown = modifiers?.MetaDown ?? false,
                ShiftDown = modifiers?.ShiftDown ?? false
            };
        }
    }
}
