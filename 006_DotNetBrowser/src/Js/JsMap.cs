/*
 * Wraps a JavaScript Map from a frame's context, adding only the callback link and the Map tag on
 * serialized values.
 */
using DotNetBrowser.Js.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;

namespace DotNetBrowser.Js
{
    internal class JsMap : JsObjectWrapper<IJsMapCommands, IJsMapCallbacks>, IJsMapCallbacks
    {
        public JsMap(JsContext context, JsObjectId id)
            : base(context, id, context.Frame.Connection, new JsMapCommands(context.Frame.Connection, id),
                new JsMapCallbacks())
        {
            Callbacks.Implementation = this;
        }

        public override void ToJsValue(JsValue value)
        {
            base.ToJsValue(value);
            // Written after the base call so the value also carries this Id as a Map.
            value.MapId = Id;
        }
    }
}
