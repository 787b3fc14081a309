// Stand-in for the engine process (see Program.cs): its rpc.JsObject, rpc.JsFunction, rpc.JsPromise,
// rpc.JsArray, rpc.JsArrayBuffer, rpc.JsMap, rpc.JsSet and rpc.PageContext services.
using System;
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Frame.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Js.Internal.Rpc;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Jint;
using Jint.Native;
using Jint.Native.Object;
using Jint.Native.Promise;
using Jint.Runtime;
using JsError = DotNetBrowser.Js.Internal.Rpc.JsError;
using JsValue = Jint.Native.JsValue;
using RpcJsValue = DotNetBrowser.Js.Internal.Rpc.JsValue;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// The calls on script objects the library holds ids of, run in the page's Jint engine.
    /// </summary>
    internal sealed class JsService
    {
        private readonly Scripts scripts;

        public JsService(Dispatcher dispatcher, Scripts scripts)
        {
            this.scripts = scripts;
            const string jsObject = "rpc.JsObject";
            dispatcher.Command<JsObjectId>(jsObject, "GetPropertyNames",
                id => Names(id, "(function (o) { var r = []; for (var k in o) r.push(k); return r; })"));
            dispatcher.Command<JsObjectId>(jsObject, "GetOwnPropertyNames",
                id => Names(id, "Object.getOwnPropertyNames"));
            dispatcher.Command<JsObjectId>(jsObject, "GetOwnPropertySymbols",
                id => Names(id, "Object.getOwnPropertySymbols"));
            dispatcher.Command<JsPropertyKey>(jsObject, "HasProperty",
                key => new BoolValue { Value = Object(key.ObjectId, out PageScripts page).HasProperty(Key(page, key)) });
            dispatcher.Command<JsPropertyKey>(jsObject, "GetProperty",
                key => Object(key.ObjectId, out PageScripts page) is var o ? page.ToRpc(o.Get(Key(page, key))) : null);
            dispatcher.Command<JsPropertyKey>(jsObject, "RemoveProperty",
                key => new BoolValue { Value = Object(key.ObjectId, out PageScripts page).Delete(Key(page, key)) });
            dispatcher.Command<JsProperty>(jsObject, "SetProperty", property =>
            {
                ObjectInstance o = Object(property.ObjectId, out PageScripts page);
                return new BoolValue { Value = o.Set(Key(page, property.Key), page.FromRpc(property.Value), o) };
            });
            dispatcher.Command<CallMethodRequest>(jsObject, "CallMethod", request =>
            {
                ObjectInstance o = Object(request.ObjectId, out PageScripts page);
                return Call(page, () => page.Js.Invoke(o.Get(request.MethodName), o,
                    request.Args.Select(page.FromRpc).Cast<object>().ToArray()));
            });

            dispatcher.Command<InvokeJsFunctionRequest>("rpc.JsFunction", "Invoke", request =>
            {
                JsValue function = Value(request.FunctionId, out PageScripts page);
                JsValue self = request.ReceiverId == null ? JsValue.Undefined : page.Get<JsValue>(request.ReceiverId);
                return Call(page, () => page.Js.Invoke(function, self,
                    request.Args.Select(page.FromRpc).Cast<object>().ToArray()));
            });

            const string promise = "rpc.JsPromise";
            dispatcher.Command<ThenHandler>(promise, "Then", handler => Then(handler.PromiseId, "then",
                handler.FulfillmentHandlerId, handler.RejectionHandlerId));
            dispatcher.Command<CatchHandler>(promise, "CatchError",
                handler => Then(handler.PromiseId, "catch", handler.HandlerId, null));
            dispatcher.Command<FinallyHandler>(promise, "ExecuteFinally",
                handler => Then(handler.PromiseId, "finally", handler.HandlerId, null));
            dispatcher.Command<PromiseCompletionRequest>(promise, "Resolve", request => Settle(request, true));
            dispatcher.Command<PromiseCompletionRequest>(promise, "Reject", request => Settle(request, false));

            dispatcher.Command<JsObjectId>("rpc.JsArray", "GetLength",
                id => new UInt64Value { Value = ((JsArray) Value(id, out _)).Length });
            dispatcher.Command<JsObjectId>("rpc.JsArray", "GetItems", id =>
            {
                var array = (JsArray) Value(id, out PageScripts page);
                return page.ToRpc(Enumerable.Range(0, (int) array.Length).Select(i => array[(uint) i]));
            });
            dispatcher.Command<JsObjectId>("rpc.JsArrayBuffer", "GetLength",
                id => new Int64Value { Value = Value(id, out PageScripts page) is var b ? page.Bytes(b).Length : 0 });
            dispatcher.Command<JsObjectId>("rpc.JsArrayBuffer", "GetBytes",
                id => new BytesValue { Value = ByteString.CopyFrom(Value(id, out PageScripts page) is var b ? page.Bytes(b) : null) });

            const string map = "rpc.JsMap";
            dispatcher.Command<JsMapSetRequest>(map, "Set", request =>
            {
                ((JsMap) Value(request.ObjectId, out PageScripts page)).Set(page.FromRpc(request.Key), page.FromRpc(request.Value));
                return new Empty();
            });
            dispatcher.Command<JsMapRequest>(map, "Get",
                request => ((JsMap) Value(request.ObjectId, out PageScripts page)) is var m ? page.ToRpc(m.Get(page.FromRpc(request.Key))) : null);
            dispatcher.Command<JsMapRequest>(map, "Has",
                request => new BoolValue { Value = ((JsMap) Value(request.ObjectId, out PageScripts page)).Has(page.FromRpc(request.Key)) });
            dispatcher.Command<JsMapRequest>(map, "Delete",
                request => new BoolValue { Value = ((JsMap) Value(request.ObjectId, out PageScripts page)).Remove(page.FromRpc(request.Key)) });
            dispatcher.Command<JsObjectId>(map, "Size", id => new UInt64Value { Value = (ulong) ((JsMap) Value(id, out _)).Size });
            dispatcher.Command<JsObjectId>(map, "Clear", id =>
            {
                ((JsMap) Value(id, out _)).Clear();
                return new Empty();
            });
            dispatcher.Command<JsObjectId>(map, "GetEntries", id =>
            {
                var entries = (JsMap) Value(id, out PageScripts page);
                var list = new List<KeyValuePair<JsValue, JsValue>>();
                using (IEnumerator<KeyValuePair<JsValue, JsValue>> e = entries.GetEnumerator())
                {
                    while (e.MoveNext())
                    {
                        list.Add(e.Current);
                    }
                }

                return page.ToRpc(list);
            });

            const string set = "rpc.JsSet";
            dispatcher.Command<JsSetRequest>(set, "Add", request =>
            {
                ((JsSet) Value(request.ObjectId, out PageScripts page)).Add(page.FromRpc(request.Key));
                return new Empty();
            });
            dispatcher.Command<JsSetRequest>(set, "Has",
                request => new BoolValue { Value = ((JsSet) Value(request.ObjectId, out PageScripts page)).Has(page.FromRpc(request.Key)) });
            dispatcher.Command<JsSetRequest>(set, "Delete",
                request => new BoolValue { Value = ((JsSet) Value(request.ObjectId, out PageScripts page)).Delete(page.FromRpc(request.Key)) });
            dispatcher.Command<JsObjectId>(set, "Size", id => new UInt64Value { Value = (ulong) ((JsSet) Value(id, out _)).Size });
            dispatcher.Command<JsObjectId>(set, "Clear", id =>
            {
                ((JsSet) Value(id, out _)).Clear();
                return new Empty();
            });
            dispatcher.Command<JsObjectId>(set, "GetItems", id =>
            {
                var items = (JsSet) Value(id, out PageScripts page);
                var list = new List<JsValue>();
                using (IEnumerator<JsValue> e = items.GetEnumerator())
                {
                    while (e.MoveNext())
                    {
                        list.Add(e.Current);
                    }
                }

                return page.ToRpc(list);
            });

            const string context = "rpc.PageContext";
            dispatcher.Command<CreateArrayRequest>(context, "CreateArray", request => Create(request.PageContextId,
                page => new JsArray(page.Js, page.FromRpc(request.Items).ToArray())));
            dispatcher.Command<CreateSetRequest>(context, "CreateSet", request => Create(request.PageContextId,
                page => page.CreateSet(page.FromRpc(request.Items))));
            dispatcher.Command<CreateMapRequest>(context, "CreateMap", request => Create(request.PageContextId,
                page => page.CreateMap(page.FromRpc(request.Entries))));
            dispatcher.Command<CreateArrayBufferRequest>(context, "CreateArrayBuffer", request => Create(request.PageContextId,
                page => page.CreateArrayBuffer(request.Data.ToByteArray())));
            dispatcher.Command<PageContextId>(context, "CreatePromise", CreatePromise);
        }

        private JsValue Value(JsObjectId id, out PageScripts page)
        {
            page = scripts.Find(id.PageContextId);
            return page.Get<JsValue>(id);
        }

        private ObjectInstance Object(JsObjectId id, out PageScripts page) => (ObjectInstance) Value(id, out page);

        private static JsValue Key(PageScripts page, JsPropertyKey key)
        {
            switch (key.ValueCase)
            {
                case JsPropertyKey.ValueOneofCase.Index:
                    return new JsString(key.Index.ToString());
                case JsPropertyKey.ValueOneofCase.SymbolId:
                    return page.Get<JsValue>(key.SymbolId.Value);
                default:
                    return new JsString(key.Name);
            }
        }

        private IMessage Names(JsObjectId id, string script)
        {
            ObjectInstance o = Object(id, out PageScripts page);
            var names = (JsArray) page.Js.Evaluate(script).Call(o);
            var list = new PropertyNameList();
            for (uint i = 0; i < names.Length; i++)
            {
                list.PropertyName.Add(names[i] is Jint.Native.JsSymbol symbol
                    ? new PropertyName { SymbolName = page.Symbol(symbol) }
                    : new PropertyName { StringName = names[i].ToString() });
            }

            return list;
        }

        /// <summary>
        /// A call that throws gives the script's error message; the promise jobs it queued run after it.
        /// </summary>
        private static ReturnValue Call(PageScripts page, Func<JsValue> call)
        {
            try
            {
                ReturnValue result = new ReturnValue { JsValue = page.ToRpc(call()) };
                page.Js.Advanced.ProcessTasks();
                return result;
            }
            catch (JavaScriptException e)
            {
                // Every exception a call throws is reported only by its message, as an EcmaError,
                // and that message is Jint's wording, which need not match what Chromium's V8
                // engine says for the same error.
                return new ReturnValue { JsError = new JsError { Message = e.Message, ExceptionType = ExceptionType.EcmaError } };
            }
        }

        private IMessage Then(JsObjectId promiseId, string method, JsObjectProxyId first, JsObjectProxyId second)
        {
            ObjectInstance promise = Object(promiseId, out PageScripts page);
            var args = new List<object>();
            if (first != null)
            {
                args.Add(page.FromRpc(new RpcJsValue { FunctionCallbackId = first }));
            }

            if (second != null)
            {
                args.Add(page.FromRpc(new RpcJsValue { FunctionCallbackId = second }));
            }

            return Call(page, () => page.Js.Invoke(promise.Get(method), promise, args.ToArray()));
        }

        private IMessage Settle(PromiseCompletionRequest request, bool resolve)
        {
            PageScripts page = scripts.Find(request.Id.ResolverId.PageContextId);
            var promise = page.Get<ManualPromise>(request.Id.ResolverId);
            (resolve ? promise.Resolve : promise.Reject)(page.FromRpc(request.Value));
            page.Js.Advanced.ProcessTasks();
            return new Empty();
        }

        private IMessage Create(PageContextId id, Func<PageScripts, JsValue> create)
        {
            PageScripts page = scripts.Find(id);
            return new CreateObjectResponse { ObjectId = page.ObjectId(create(page)) };
        }

        private IMessage CreatePromise(PageContextId id)
        {
            PageScripts page = scripts.Find(id);
            ManualPromise promise = page.Js.Advanced.RegisterPromise();
            return new CreatePromiseResponse
            {
                Id = new OwnedJsPromiseId { PromiseId = page.ObjectId(promise.Promise), ResolverId = page.ObjectId(promise) }
            };
        }
    }
}
