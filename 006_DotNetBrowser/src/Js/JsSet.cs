/*
 * Wraps a JavaScript Set from a frame's context, adding only the callback link and the Set tag on
 * serialized values.
 */
using DotNetBrowser.Js.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;

namespace DotNetBrowser.Js
{
    internal class JsSet : JsObjectWrapper<IJsSetCommands, IJsSetCallbacks>, IJsSetCallbacks
    {
        public JsSet(JsContext context, JsObjectId id)
            : base(context, id, context.Frame.Connection, new JsSetCommands(context.Frame.Connection, id),
                new JsSetCallbacks())
        {
            Callbacks.Implementation = this;
        }

        public override void ToJsValue(JsValue value)
        {
            base.ToJsValue(value);
            // Written after the base call so the value also carries this Id as a Set.
            value.SetId = Id;
        }
    }
}
