using System.Collections.Generic;
using DotNetBrowser.Input.Touch.Events;
using RpcEventPhase = DotNetBrowser.Dom.Event.Internal.Rpc.EventPhase;
using RpcKeyEventType = DotNetBrowser.Dom.Event.Internal.Rpc.KeyEventType;
using RpcTouchPoint = DotNetBrowser.Ui.Internal.Rpc.TouchPoint;

namespace DotNetBrowser.Dom.Events
{
    /// <summary>
    /// Converts the DOM event enums and touch points of the RPC messages. The enums of both sides share
    /// their values.
    /// </summary>
    internal static class EventConversions
    {
        internal static EventPhase ToPublic(this RpcEventPhase value) => (EventPhase) value;

        internal static RpcKeyEventType ToRpc(this KeyEventType value) => (RpcKeyEventType) value;

        /// <summary>
        /// A changed point takes the state of the event that changed it.
        /// </summary>
        internal static ITouchPoint ToDomTouchPoint(this RpcTouchPoint point, TouchState state)
        {
            var touchPoint = point.ToTouchPoint();
            touchPoint.TouchState = state;
            return touchPoint;
        }

        /// <summary>
        /// A point that the event changed is the same object as in the changed points.
        /// </summary>
        internal static ITouchPoint ToDomTouchPoint(this RpcTouchPoint point, IDictionary<int, ITouchPoint> changed)
        {
            return changed.TryGetValue(point.Id, out var touchPoint) ? touchPoint : point.ToTouchPoint();
        }
    }
}
