using DotNetBrowser.Js.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;

namespace DotNetBrowser.Js
{
    internal class JsArray : JsObjectWrapper<IJsArrayCommands, IJsArrayCallbacks>, IJsArrayCallbacks
    {
        public JsArray(JsContext context, JsObjectId id)
            : base(context, id, context.Frame.Connection, new JsArrayCommands(context.Frame.Connection, id), new JsArrayCallbacks())
        {
            // Done in the body because arguments to the base call cannot reference this wrapper
            // instance.
            Callbacks.Implementation = this;
        }

        public override void ToJsValue(JsValue value)
        {
            base.ToJsValue(value);
            value.ArrayId = Id;
        }
    }
}
