/*
 * Wraps a JavaScript Map held in Chromium and identified by Id. Each member sends one RPC command
 * over the frame's connection and blocks on WaitResult until the reply comes. Keys and values go
 * out through Context.ToValue and come back through Context.ToObject, so the map is never copied
 * locally except by ToReadOnlyDictionary.
 */
using System.Collections.Generic;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Js.Internal.Rpc;
using DotNetBrowser.Util;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using MessageExtensions = Google.Protobuf.MessageExtensions;

namespace DotNetBrowser.Js.Collections
{
    internal class JsMap : JsObjectWrapper<IJsMapCommands, IJsMapCallbacks>, IJsMapCallbacks, IJsMap
    {
        /// <summary>
        /// The size reply's Value is cast to uint, whereas JsSet.Count keeps ulong.
        /// </summary>
        public uint Count => (uint) Commands.Size(Id).WaitResult().Value;

        public object this[object key]
        {
            get
            {
                var request = new JsMapRequest { ObjectId = Id, Key = Context.ToValue(key) };
                var jsValue = Commands.Get(request).WaitResult();
                return Context.ToObject(jsValue);
            }
            set
            {
                var request = new JsMapSetRequest {ObjectId = Id, Key = Context.ToValue(key), Value = Context.ToValue(value)};
                Commands.Set(request).WaitResult();
            }
        }

        public JsMap(JsContext context, JsObjectId id) : base(context, id, context.Frame.Connection, new JsMapCommands(context.Frame.Connection, id, new RpcCommandsStub.Parameters()), new JsMapCallbacks())
        {
            // Registers this wrapper as the target for callbacks arriving from Chromium for this
            // map.
            Callbacks.Implementation = this;
        }

        public void Clear()
        {
            Commands.Clear(Id).WaitResult();
        }

        public bool ContainsKey(object key)
        {
            return Commands.Has(new JsMapRequest { ObjectId = Id, Key = Context.ToValue(key) }).WaitResult().Value;
        }

        public bool Remove(object key)
        {
            var request = new JsMapRequest {Key = Context.ToValue(key), ObjectId = Id};
            // Returns the reply's flag: false when the key was not in the map.
            return Commands.Delete(request).WaitResult().Value;
        }

        public IReadOnlyDictionary<TKey, TVal> ToReadOnlyDictionary<TKey, TVal>()
        {
            // All entries arrive in one message and are decoded by DeserializeDictionary; a key or
            // value of another type makes the cast there throw InvalidCastException.
            var values = Commands.GetEntries(Id).WaitResult();
            return values.DeserializeDictionary<TKey, TVal>(Context);
        }

        public IReadOnlyDictionary<object, object> ToReadOnlyDictionary()
        {
            return ToReadOnlyDictionary<object, object>();
        }

        public override void ToJsValue(JsValue value)
        {
            base.ToJsValue(value);
            // Marks the value as a Map carrying Id, so that passing this wrapper back to
            // JavaScript refers to the same object.
            value.Map = new MapValue { Id = Id };
        }
    }
}
