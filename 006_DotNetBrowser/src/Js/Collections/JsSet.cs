/*
 * Wraps a JavaScript Set held in Chromium and identified by Id. Each member sends one blocking RPC
 * command over the frame's connection, converting items with Context.ToValue. ToReadOnlyCollection
 * fetches all items at once and converts them back to .NET objects.
 */
using System.Collections.Generic;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Js.Internal.Rpc;
using DotNetBrowser.Util;

namespace DotNetBrowser.Js.Collections
{
    internal class JsSet : JsObjectWrapper<IJsSetCommands, IJsSetCallbacks>, IJsSetCallbacks, IJsSet
    {
        /// <summary>
        /// The size reply is returned as ulong without narrowing.
        /// </summary>
        public ulong Count => Commands.Size(Id).WaitResult().Value;

        public JsSet(JsContext context, JsObjectId id) : base(context, id, context.Frame.Connection, new JsSetCommands(context.Frame.Connection, id, new RpcCommandsStub.Parameters()), new JsSetCallbacks())
        {
            // Registers this wrapper as the target for callbacks arriving from Chromium for this
            // set.
            Callbacks.Implementation = this;
        }

        public void Add(object item)
        {
            Commands.Add(new JsSetRequest {Key = Context.ToValue(item), ObjectId = Id}).WaitResult();
        }

        public void Clear()
        {
            Commands.Clear(Id).WaitResult();
        }

        public bool Contains(object item)
        {
            return Commands.Has(new JsSetRequest { Key = Context.ToValue(item), ObjectId = Id }).WaitResult().Value;
        }

        public bool Remove(object item)
        {
            // Returns the reply's flag: false when the item was not in the set.
            return Commands.Delete(new JsSetRequest { Key = Context.ToValue(item), ObjectId = Id }).WaitResult().Value;
        }

        public IReadOnlyCollection<T> ToReadOnlyCollection<T>()
        {
            var jsValues = Commands.GetItems(Id).WaitResult();
            // DeserializeList keeps the order of the items in the reply and casts each one to T.
            return jsValues.DeserializeList<T>(Context);
        }

        public IReadOnlyCollection<object> ToReadOnlyCollection()
        {
            return ToReadOnlyCollection<object>();
        }

        public override void ToJsValue(JsValue value)
        {
            base.ToJsValue(value);
            // Marks the value as a Set carrying Id, so that passing this wrapper back to
            // JavaScript refers to the same object.
            value.Set = new CollectionValue { Id = Id };
        }
    }
}
