/*
 * Converts a key's location between the RPC enum used in engine messages and the public enum. Both
 * switches name each value explicitly and throw InvalidOperationException for anything else.
 */
using System;
using DotNetBrowser.Input.Keyboard.Events;

namespace DotNetBrowser.Input.Keyboard
{
    /// <summary>
    /// Maps the key location one-to-one between the public enum and the RPC enum.
    /// </summary>
    internal static class KeyLocationExtensions
    {
        /// <summary>
        /// An unset location reads as the standard one.
        /// </summary>
        internal static KeyLocation ToKeyLocation(this Ui.Internal.Rpc.KeyLocation value)
        {
            // Example: a message that never set the location decodes as Unspecified and comes back
            // as Standard. Converting that result back with ToKeyLocationRpc gives Standard, not
            // Unspecified.
            switch (value)
            {
                case Ui.Internal.Rpc.KeyLocation.Unspecified:
                case Ui.Internal.Rpc.KeyLocation.Standard:
                    return KeyLocation.Standard;
                case Ui.Internal.Rpc.KeyLocation.NumericKeypad:
                    return KeyLocation.NumericKeypad;
                case Ui.Internal.Rpc.KeyLocation.Left:
                    return KeyLocation.Left;
                case Ui.Internal.Rpc.KeyLocation.Right:
                    return KeyLocation.Right;
            }

            throw new InvalidOperationException(
                $"Unable to convert global::DotNetBrowser.Ui.Internal.Rpc.KeyLocation to global::DotNetBrowser.Input.Keyboard.Events.KeyLocation. Value: {value}");
        }

        /// <summary>
        /// This direction accepts four public values, and Unspecified is never produced.
        /// </summary>
        internal static Ui.Internal.Rpc.KeyLocation ToKeyLocationRpc(this KeyLocation value)
        {
            switch (value)
            {
                case KeyLocation.Standard:
                    return Ui.Internal.Rpc.KeyLocation.Standard;
                case KeyLocation.NumericKeypad:
                    return Ui.Internal.Rpc.KeyLocation.NumericKeypad;
                case KeyLocation.Left:
                    return Ui.Internal.Rpc.KeyLocation.Left;
                case KeyLocation.Right:
                    return Ui.Internal.Rpc.KeyLocation.Right;
            }

            throw new InvalidOperationException(
                $"Unable to convert global::DotNetBrowser.Input.Keyboard.Events.KeyLocation to global::DotNetBrowser.Ui.Internal.Rpc.KeyLocation. Value: {value}");
        }
    }
}
