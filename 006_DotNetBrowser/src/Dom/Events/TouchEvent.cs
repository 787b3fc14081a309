/*
 * Builds a DOM touch event from RPC touch parameters. It derives one touch state from the event
 * type name and applies it to every changed touch. The changed touches are indexed by Id, and that
 * index is handed to the conversions of the full touch list and the target touch list.
 */
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Dom.Event.Internal.Rpc;
using DotNetBrowser.Input.Touch;
using DotNetBrowser.Input.Touch.Events;
using DotNetBrowser.Internal.Rpc;

namespace DotNetBrowser.Dom.Events
{
    internal class TouchEvent : UiKeyEventModifier, ITouchEvent
    {
        public IReadOnlyList<ITouchPoint> ChangedTouchPoints { get; private set; }
        public IReadOnlyList<ITouchPoint> TargetTouchPoints { get; private set; }
        public IReadOnlyList<ITouchPoint> TouchPoints { get; private set; }

        /// <summary>
        /// A missing modifier block is replaced with UiEventModifierParams.DefaultInstance, so the
        /// base class always receives a non-null parameter object. Both constructors fill the touch
        /// lists only after the base constructor has run.
        /// </summary>
        internal TouchEvent(DomContext context, EventId id, EventType eventType, TouchEventParams eventParams) :
              base(context, id, eventType, eventParams.UiEventModifiersParams ?? UiEventModifierParams.DefaultInstance)
        {
            GetTouchPoints(eventParams, eventType);
        }

        internal TouchEvent(DomContext context, EventId id, EventType eventType, IEventTarget currentTarget, IEventTarget target, EventPhase eventPhase, TouchEventParams eventParams) :
                   base(context, id, eventType, currentTarget, target, eventPhase, eventParams.UiEventModifiersParams ?? UiEventModifierParams.DefaultInstance)
        {
            GetTouchPoints(eventParams, eventType);
        }

        /// <summary>
        /// ChangedTouchPoints must be built first, because the dictionary it comes from is passed
        /// to the conversions of TouchPoints and TargetTouchPoints.
        /// </summary>
        private void GetTouchPoints(TouchEventParams eventParams, EventType eventType)
        {
            // Event types other than the four touch types keep Unknown.
            var touchState = TouchState.Unknown;
            // Matching is by exact, case-sensitive string. A name like "TouchStart" leaves the
            // state Unknown.
            switch (eventType.Value)
            {
                case "touchstart":
                    touchState = TouchState.Started;
                    break;

                case "touchmove":
                    touchState = TouchState.Moved;
                    break;
                case "touchend":
                    touchState = TouchState.Ended;
                    break;

                case "touchcancel":
                    touchState = TouchState.Canceled;
                    break;
            }

            var points = eventParams.ChangedTouches.Select(p => p.ToDomTouchPoint(touchState));
            // The lazy query is enumerated once here. Two changed touches with the same Id make
            // ToDictionary throw an ArgumentException, which aborts construction.
            var changedPoints = points.ToDictionary(p => p.Id);

            ChangedTouchPoints = changedPoints.Values.ToList();

            // Every point in the full list is converted with the changed-points dictionary as an
            // argument. The target list below is converted the same way.
            TouchPoints =
                eventParams.Points.Select(p => p.ToDomTouchPoint(changedPoints)).ToList();
            TargetTouchPoints =
               eventParams.TargetTouches.Select(p => p.ToDomTouchPoint(changedPoints)).ToList();
        }
    }
}
