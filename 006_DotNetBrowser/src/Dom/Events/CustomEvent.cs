/*
 * Builds a DOM custom event from RPC parameters. When no event parameters are supplied, it uses
 * the default instance, and it converts the detail payload into a .NET object.
 */
using DotNetBrowser.Dom.Event.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;

namespace DotNetBrowser.Dom.Events
{
    internal class CustomEvent: EventBase
    {
        public object Detail { get; }

        public CustomEvent(
            DomContext context,
            EventId id,
            EventType eventType,
            IEventTarget currentTarget,
            IEventTarget target,
            EventPhase eventPhase,
            CustomEventParams customEventParams
        ) : base(context, id, eventType, currentTarget, target, eventPhase, (customEventParams.EventParams ?? EventParams.DefaultInstance))
        {
            // The detail is turned into a .NET object by the frame's JavaScript context.
            Detail = context.JsContext.ToObject(customEventParams.Detail);
        }
    }
}
