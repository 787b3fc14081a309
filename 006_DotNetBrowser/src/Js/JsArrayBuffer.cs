using DotNetBrowser.Js.Collections;
using DotNetBrowser.Js.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Util;

namespace DotNetBrowser.Js
{
    internal class JsArrayBuffer : JsObjectWrapper<IJsArrayBufferCommands, IJsArrayBufferCallbacks>,
        IJsArrayBufferCallbacks, IJsArrayBuffer
    {
        public JsArrayBuffer(JsContext context, JsObjectId id)
            : base(context, id, context.Frame.Connection, new JsArrayBufferCommands(context.Frame.Connection, id),
                new JsArrayBufferCallbacks())
        {
            Callbacks.Implementation = this;
        }

        public long Count => Commands.GetLength(Id).WaitResult().Value;

        /// <summary>
        /// A copy of the buffer's bytes at call time.
        /// </summary>
        public byte[] ToByteArray()
        {
            return Commands.GetBytes(Id).WaitResult().Value.ToByteArray();
        }

        public override void ToJsValue(JsValue value)
        {
            base.ToJsValue(value);
            // Runs after the base call, so the buffer id replaces the object id the base wrote
            // into value.
            value.ArrayBuffer = new ArrayBufferValue {Id = Id};
        }
    }
}
