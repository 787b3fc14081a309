/*
 * Maps RPC mouse button codes 0 through 4 to DomMouseButton values and back, using the same table
 * in both directions.
 */
using System;

namespace DotNetBrowser.Dom.Events
{
    internal static class DomMouseButtonExtensions
    {
        /// <summary>
        /// Code 0 is Main, 1 Middle, 2 Right, 3 Back and 4 Forward. Any other code, such as 5,
        /// falls through the switch and throws InvalidOperationException naming the value.
        /// </summary>
        internal static DomMouseButton ToPublicDomMouseButton(this uint value)
        {
            switch (value)
            {
                case 0:
                    return DomMouseButton.Main;
                case 1:
                    return DomMouseButton.Middle;
                case 2:
                    return DomMouseButton.Right;
                case 3:
                    return DomMouseButton.Back;
                case 4:
                    return DomMouseButton.Forward;
            }

            throw new InvalidOperationException($"Unable to convert RPC button code to DomMouseButton. Value: {value}");
        }

        /// <summary>
        /// This is the inverse of ToPublicDomMouseButton: for example, Right maps to 2 and 2 maps
        /// back to Right. An enum value outside the five listed throws.
        /// </summary>
        internal static uint ToRpcValue(this DomMouseButton value)
        {
            switch (value)
            {
                case DomMouseButton.Main:
                    return 0;
                case DomMouseButton.Middle:
                    return 1;
                case DomMouseButton.Right:
                    return 2;
                case DomMouseButton.Back:
                    return 3;
                case DomMouseButton.Forward:
                    return 4;
            }

            throw new InvalidOperationException($"Unable to convert DomMouseButton to RPC button code. Value: {value}");
        }
    }
}
