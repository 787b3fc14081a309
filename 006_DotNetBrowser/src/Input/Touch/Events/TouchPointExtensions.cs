/*
 * Copies touch points between the public type and the RPC message: id, state, positions in the
 * widget and on the screen, the contact ellipse and the force. The force uses the message's
 * pressure oneof. A value sets Force, and a missing value sets the ForceNotSupported marker.
 */
using DotNetBrowser.Geometry;
using Rpc = DotNetBrowser.Ui.Internal.Rpc;

namespace DotNetBrowser.Input.Touch.Events
{
    /// <summary>
    /// Converts touch points between the public and the RPC types.
    /// </summary>
    internal static class TouchPointExtensions
    {
        /// <summary>
        /// The force stays unset when the engine reports that the device measures none.
        /// </summary>
        internal static TouchPoint ToTouchPoint(this Rpc.TouchPoint point) =>
            new TouchPoint(point.Id, point.State.ToPublic(), point.PositionInWidget.ToPoint())
            {
                LocationOnScreen = point.PositionInScreen.ToPoint(),
                TouchEllipse = new Ellipse(point.RadiusX, point.RadiusY, point.RotationAngle),
                Force = point.PressureCase == Rpc.TouchPoint.PressureOneofCase.Force ? point.Force : (float?) null
            };

        /// <summary>
        /// point.TouchEllipse is dereferenced directly, so a point without an ellipse fails here.
        /// The state goes through the touch state's own ToRpc mapping.
        /// </summary>
        internal static Rpc.TouchPoint ToTouchPointRpc(this ITouchPoint point)
        {
            var touchPoint = new Rpc.TouchPoint
            {
                Id = point.Id,
                State = point.TouchState.ToRpc(),
                RadiusX = point.TouchEllipse.RadiusX,
                RadiusY = point.TouchEllipse.RadiusY,
                RotationAngle = point.TouchEllipse.RotationAngle,
                PositionInScreen = point.LocationOnScreen.ToPointRpc(),
                PositionInWidget = point.LocationOnWidget.ToPointRpc()
            };
            // Example: a Force of 0.5 selects the Force case. A null force sets ForceNotSupported
            // instead, and ToTouchPoint reads that back as null.
            if (point.Force.HasValue)
            {
                touchPoint.Force = point.Force.Value;
            }
            else
            {
                touchPoint.ForceNotSupported = new Google.Protobuf.WellKnownTypes.Empty();
            }

            return touchPoint;
        }
    }
}
