using DotNetBrowser.Js.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;

namespace DotNetBrowser.Js
{
    internal class JsArrayBuffer : JsObjectWrapper<IJsArrayBufferCommands, IJsArrayBufferCallbacks>,
        IJsArrayBufferCallbacks
    {
        public JsArrayBuffer(JsContext context, JsObjectId id)
            : base(context, id, context.Frame.Connection, new JsArrayBufferCommands(context.Frame.Connection, id),
                new JsArrayBufferCallbacks())
        {
            Callbacks.Implementation = this;
        }

        public override void ToJsValue(JsValue value)
        {
            base.ToJsValue(value);
            // Runs after the base call, so the buffer id is added on top of whatever the base
            // wrote into value.
            value.ArrayBufferId = Id;
        }
    }
}
