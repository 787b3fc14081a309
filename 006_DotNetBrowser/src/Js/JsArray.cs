/*
 * Wraps a JavaScript array from a frame's context. Count and ToReadOnlyList each send a command
 * for this Id over the frame's connection and block on the reply, so results reflect the array at
 * call time; indexing goes through the inherited Properties.
 */
using System.Collections.Generic;
using DotNetBrowser.Js.Collections;
using DotNetBrowser.Js.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Util;

namespace DotNetBrowser.Js
{
    internal class JsArray : JsObjectWrapper<IJsArrayCommands, IJsArrayCallbacks>, IJsArrayCallbacks, IJsArray
    {
        public JsArray(JsContext context, JsObjectId id)
            : base(context, id, context.Frame.Connection, new JsArrayCommands(context.Frame.Connection, id), new JsArrayCallbacks())
        {
            // The callbacks object is created before this instance exists, so it is linked back to
            // it only after the base constructor returns.
            Callbacks.Implementation = this;
        }

        public ulong Count => Commands.GetLength(Id).WaitResult().Value;

        /// <summary>
        /// The items are the array's properties by index.
        /// </summary>
        public object this[uint index]
        {
            get => Properties[index];
            set => Properties[index] = value;
        }

        /// <summary>
        /// A snapshot of the items at call time.
        /// </summary>
        public IReadOnlyList<T> ToReadOnlyList<T>()
        {
            return Commands.GetItems(Id).WaitResult().DeserializeList<T>(Context);
        }

        public IReadOnlyList<object> ToReadOnlyList()
        {
            return ToReadOnlyList<object>();
        }

        public override void ToJsValue(JsValue value)
        {
            base.ToJsValue(value);
            // Written after the base fields, marking the value as an array with this Id.
            value.Array = new CollectionValue {Id = Id};
        }
    }
}
