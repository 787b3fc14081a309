/*
 * Translates touch point states between the public TouchState enum and the RPC TouchPoint state
 * enum, with one switch per direction. The two switches mirror each other, so each of the six
 * listed values comes back unchanged after a round trip.
 */
using System;
using DotNetBrowser.Ui.Internal.Rpc;

namespace DotNetBrowser.Input.Touch.Events
{
    internal static class TouchStateExtensions
    {
        private static readonly object EnumMappingsValidationSync = new object();
        private static bool enumMappingsValidated;

        internal static Ui.Internal.Rpc.TouchPoint.Types.State ToRpc(this TouchState value)
        {
            switch (value)
            {
                // Names differ across the boundary: Unknown maps to Undefined and Canceled maps to
                // Cancelled. Renaming a member on either side means updating both switches.
                case TouchState.Unknown:
                    return Ui.Internal.Rpc.TouchPoint.Types.State.Undefined;
                case TouchState.Started:
                    return Ui.Internal.Rpc.TouchPoint.Types.State.Started;
                case TouchState.Ended:
                    return Ui.Internal.Rpc.TouchPoint.Types.State.Ended;
                case TouchState.Moved:
                    return Ui.Internal.Rpc.TouchPoint.Types.State.Moved;
                case TouchState.Stationary:
                    return Ui.Internal.Rpc.TouchPoint.Types.State.Stationary;
                case TouchState.Canceled:
                    return Ui.Internal.Rpc.TouchPoint.Types.State.Cancelled;
            }

            // Reached only for a value outside the six cases, such as an integer cast to
            // TouchState or a member with no case here. The message names both enum types and the
            // value that failed.
            throw new InvalidOperationException(
                $"Unable to convert global::DotNetBrowser.Input.Touch.Events.TouchState to global::DotNetBrowser.Ui.Internal.Rpc.TouchPoint.Types.State. Value: {value}");
        }

        internal static TouchState ToPublic(this Ui.Internal.Rpc.TouchPoint.Types.State value)
        {
            switch (value)
            {
                case Ui.Internal.Rpc.TouchPoint.Types.State.Undefined:
                    return TouchState.Unknown;
                case Ui.Internal.Rpc.TouchPoint.Types.State.Started:
                    return TouchState.Started;
                case Ui.Internal.Rpc.TouchPoint.Types.State.Ended:
                    return TouchState.Ended;
                case Ui.Internal.Rpc.TouchPoint.Types.State.Moved:
                    return TouchState.Moved;
                case Ui.Internal.Rpc.TouchPoint.Types.State.Stationary:
                    return TouchState.Stationary;
                case Ui.Internal.Rpc.TouchPoint.Types.State.Cancelled:
                    return TouchState.Canceled;
            }

            // Also thrown for an RPC state with no case, for example a numeric value the RPC enum
            // does not name. Such a state raises an error instead of quietly mapping to Unknown.
            throw new InvalidOperationException(
                $"Unable to convert global::DotNetBrowser.Ui.Internal.Rpc.TouchPoint.Types.State to global::DotNetBrowser.Input.Touch.Events.TouchState. Value: {value}");
        }
    }
}
