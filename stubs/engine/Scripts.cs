// Stand-in for the engine process (see Program.cs): the script objects of each page context.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AngleSharp.Dom;
using DotNetBrowser.Frame.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Js.Internal.Rpc;
using Google.Protobuf;
using Jint;
using Jint.Native;
using Jint.Native.Function;
using Jint.Native.Object;
using Jint.Runtime.Interop;
using NodeInfo = DotNetBrowser.Dom.Internal.Rpc.NodeInfo;
using JsSymbol = Jint.Native.JsSymbol;
using RpcJsSymbol = DotNetBrowser.Js.Internal.Rpc.JsSymbol;
using JsValue = Jint.Native.JsValue;
using RpcJsValue = DotNetBrowser.Js.Internal.Rpc.JsValue;
using RpcNodeType = DotNetBrowser.Dom.Internal.Rpc.NodeType;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// The page contexts of all frames, each with the script objects, symbols, .NET proxies and DOM
    /// nodes the library holds ids of.
    /// </summary>
    internal sealed class Scripts
    {
        private readonly Dictionary<PageContextId, PageScripts> contexts = new Dictionary<PageContextId, PageScripts>();

        public Scripts(Streams streams)
        {
            Streams = streams;
        }

        public Streams Streams { get; }

        /// <summary>
        /// The current page context of a frame.
        /// </summary>
        public PageScripts Get(FrameState frame)
        {
            lock (contexts)
            {
                if (!contexts.TryGetValue(frame.PageContextId, out PageScripts scripts))
                {
                    scripts = new PageScripts(this, frame, frame.PageContextId);
                    contexts.Add(frame.PageContextId, scripts);
                }

                return scripts;
            }
        }

        /// <summary>
        /// A page context by id; a context that is gone fails the call.
        /// </summary>
        public PageScripts Find(PageContextId id)
        {
            lock (contexts)
            {
                return contexts[id];
            }
        }
    }

    /// <summary>
    /// One document of a frame as the library sees it: values cross as <c>rpc.JsValue</c>, objects by
    /// the id they got here.
    /// </summary>
    internal sealed class PageScripts
    {
        private readonly Scripts scripts;
        private readonly List<object> objects = new List<object>();
        private readonly Dictionary<object, int> objectIds = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        private readonly Dictionary<int, ObjectInstance> proxies = new Dictionary<int, ObjectInstance>();
        private readonly Dictionary<ObjectInstance, int> proxyIds =
            new Dictionary<ObjectInstance, int>(ReferenceEqualityComparer.Instance);
        private readonly HashSet<int> functionProxies = new HashSet<int>();

        public PageScripts(Scripts scripts, FrameState frame, PageContextId id)
        {
            this.scripts = scripts;
            Frame = frame;
            Id = id;
        }

        public FrameState Frame { get; }
        public PageContextId Id { get; }
        /// <summary>
        /// Page scripts run in the Jint interpreter here rather than in Chromium's V8 engine, so
        /// anything a page needs that Jint does not provide is missing in this stub.
        /// </summary>
        public Jint.Engine Js => Frame.Js;

        /// <summary>
        /// The id of an object (script object, symbol, node, event, ...), given on first sight.
        /// </summary>
        public int Register(object value)
        {
            lock (objects)
            {
                if (!objectIds.TryGetValue(value, out int id))
                {
                    objects.Add(value);
                    id = objects.Count;
                    objectIds.Add(value, id);
                }

                return id;
            }
        }

        public T Get<T>(int id) where T : class
        {
            lock (objects)
            {
                return objects[id - 1] as T;
            }
        }

        public JsObjectId ObjectId(object value) => new JsObjectId { PageContextId = Id, Value = Register(value) };

        public T Get<T>(JsObjectId id) where T : class => Get<T>(id.Value);

        public NodeInfo NodeInfo(INode node)
        {
            if (node == null)
            {
                return new NodeInfo();
            }

            return new NodeInfo
            {
                NodeId = new NodeId { PageContextId = Id, Value = Register(node) },
                NodeType = ToRpc(node.NodeType),
                TagName = (node as IElement)?.TagName ?? string.Empty
            };
        }

        public INode Node(NodeId id) => Get<INode>(id.Value);

        public RpcJsValue ToRpc(JsValue value)
        {
            switch (value)
            {
                case null:
                    return new RpcJsValue { NullOrUndefined = new Google.Protobuf.WellKnownTypes.Empty() };
                case JsBoolean _:
                    return new RpcJsValue { BoolValue = value.AsBoolean() };
                case JsNumber _:
                    return new RpcJsValue { NumberValue = new NumberValue { PrimitiveValue = value.AsNumber() } };
                case JsString _:
                    return new RpcJsValue { StringValue = value.AsString() };
                case JsBigInt bigInt:
                    return new RpcJsValue { NumberValue = new NumberValue { BigIntValue = ToRpc((System.Numerics.BigInteger) bigInt.ToObject()) } };
                case Jint.Native.JsSymbol symbol:
                    return new RpcJsValue { Symbol = Symbol(symbol) };
                case ObjectWrapper wrapper when wrapper.Target is INode node:
                    return new RpcJsValue { NodeInfo = NodeInfo(node) };
                case ObjectInstance instance when ProxyId(instance, out int proxy, out bool isFunction):
                    var proxyId = new JsObjectProxyId { PageContextId = Id, Value = proxy };
                    return isFunction
                        ? new RpcJsValue { FunctionCallbackId = proxyId }
                        : new RpcJsValue { ObjectProxyId = proxyId };
                case Function function:
                    return new RpcJsValue { FunctionId = ObjectId(function) };
                case JsArray array:
                    return new RpcJsValue { Array = new CollectionValue { Id = ObjectId(array) } };
                case JsMap map:
                    return new RpcJsValue { Map = new MapValue { Id = ObjectId(map) } };
                case JsSet set:
                    return new RpcJsValue { Set = new CollectionValue { Id = ObjectId(set) } };
                case JsArrayBuffer buffer:
                    return new RpcJsValue { ArrayBuffer = new ArrayBufferValue { Id = ObjectId(buffer) } };
                case ObjectInstance promise when promise.GetType().Name == "JsPromise":
                    return new RpcJsValue { PromiseId = ObjectId(promise) };
                case ObjectInstance instance:
                    return new RpcJsValue { ObjectId = ObjectId(instance) };
                default:
                    return new RpcJsValue { NullOrUndefined = new Google.Protobuf.WellKnownTypes.Empty() };
            }
        }

        public JsValue FromRpc(RpcJsValue value)
        {
            switch (value?.ValueCase)
            {
                case RpcJsValue.ValueOneofCase.NumberValue:
                    return value.NumberValue.ValueCase == NumberValue.ValueOneofCase.BigIntValue
                        ? new JsBigInt(FromRpc(value.NumberValue.BigIntValue))
                        : new JsNumber(value.NumberValue.PrimitiveValue);
                case RpcJsValue.ValueOneofCase.StringValue:
                    return new JsString(value.StringValue);
                case RpcJsValue.ValueOneofCase.BoolValue:
                    return value.BoolValue ? JsBoolean.True : JsBoolean.False;
                case RpcJsValue.ValueOneofCase.NodeInfo:
                    return JsValue.FromObject(Js, Node(value.NodeInfo.NodeId));
                case RpcJsValue.ValueOneofCase.ObjectId:
                    return Get<JsValue>(value.ObjectId);
                case RpcJsValue.ValueOneofCase.FunctionId:
                    return Get<JsValue>(value.FunctionId);
                case RpcJsValue.ValueOneofCase.PromiseId:
                    return Get<JsValue>(value.PromiseId);
                case RpcJsValue.ValueOneofCase.ObjectProxyId:
                    return Proxy(value.ObjectProxyId);
                case RpcJsValue.ValueOneofCase.FunctionCallbackId:
                    return Proxy(value.FunctionCallbackId);
                case RpcJsValue.ValueOneofCase.Array:
                    return value.Array.ValueCase == CollectionValue.ValueOneofCase.Id
                        ? Get<JsValue>(value.Array.Id)
                        : new JsArray(Js, FromRpc(value.Array.SerializedValues).ToArray());
                case RpcJsValue.ValueOneofCase.Set:
                    return value.Set.ValueCase == CollectionValue.ValueOneofCase.Id
                        ? Get<JsValue>(value.Set.Id)
                        : CreateSet(FromRpc(value.Set.SerializedValues));
                case RpcJsValue.ValueOneofCase.Map:
                    return value.Map.ValueCase == MapValue.ValueOneofCase.Id
                        ? Get<JsValue>(value.Map.Id)
                        : CreateMap(FromRpc(value.Map.SerializedValues));
                case RpcJsValue.ValueOneofCase.ArrayBuffer:
                    return value.ArrayBuffer.ValueCase == ArrayBufferValue.ValueOneofCase.Id
                        ? Get<JsValue>(value.ArrayBuffer.Id)
                        : CreateArrayBuffer(value.ArrayBuffer.Data.ToByteArray());
                case RpcJsValue.ValueOneofCase.Symbol:
                    return Get<JsValue>(value.Symbol.Id.Value);
                case RpcJsValue.ValueOneofCase.NullOrUndefined:
                    return JsValue.Null;
                default:
                    return JsValue.Undefined;
            }
        }

        public List<JsValue> FromRpc(JsValues values)
        {
            var result = new List<JsValue>();
            using var stream = new MemoryStream(values.SerializedValues.ToByteArray());
            while (stream.Position < stream.Length)
            {
                result.Add(FromRpc(RpcJsValue.Parser.ParseDelimitedFrom(stream)));
            }

            return result;
        }

        public List<KeyValuePair<JsValue, JsValue>> FromRpc(MapEntries entries)
        {
            var result = new List<KeyValuePair<JsValue, JsValue>>();
            using var stream = new MemoryStream(entries.SerializedEntries.ToByteArray());
            while (stream.Position < stream.Length)
            {
                MapEntry entry = MapEntry.Parser.ParseDelimitedFrom(stream);
                result.Add(new KeyValuePair<JsValue, JsValue>(FromRpc(entry.Key), FromRpc(entry.Value)));
            }

            return result;
        }

        public JsValues ToRpc(IEnumerable<JsValue> values)
        {
            using var stream = new MemoryStream();
            foreach (JsValue value in values)
            {
                ToRpc(value).WriteDelimitedTo(stream);
            }

            return new JsValues { SerializedValues = ByteString.CopyFrom(stream.ToArray()) };
        }

        public MapEntries ToRpc(IEnumerable<KeyValuePair<JsValue, JsValue>> entries)
        {
            using var stream = new MemoryStream();
            foreach (KeyValuePair<JsValue, JsValue> entry in entries)
            {
                new MapEntry { Key = ToRpc(entry.Key), Value = ToRpc(entry.Value) }.WriteDelimitedTo(stream);
            }

            return new MapEntries { SerializedEntries = ByteString.CopyFrom(stream.ToArray()) };
        }

        public RpcJsSymbol Symbol(Jint.Native.JsSymbol symbol)
        {
            string description = Js.Evaluate("(function (s) { return s.description; })").Call(symbol) is JsString text
                ? text.ToString()
                : null;
            var result = new RpcJsSymbol { Id = new JsSymbolId { PageContextId = Id, Value = Register(symbol) } };
            if (description != null)
            {
                result.Description = description;
            }

            return result;
        }

        public JsValue CreateSet(IEnumerable<JsValue> items)
        {
            var set = (JsSet) Js.Evaluate("new Set()");
            foreach (JsValue item in items)
            {
                set.Add(item);
            }

            return set;
        }

        public JsValue CreateMap(IEnumerable<KeyValuePair<JsValue, JsValue>> entries)
        {
            var map = (JsMap) Js.Evaluate("new Map()");
            foreach (KeyValuePair<JsValue, JsValue> entry in entries)
            {
                map.Set(entry.Key, entry.Value);
            }

            return map;
        }

        public JsValue CreateArrayBuffer(byte[] data)
        {
            return Js.Evaluate("(function (bytes) { return new Uint8Array(bytes).buffer; })")
                .Call(new JsArray(Js, data.Select(b => (JsValue) new JsNumber(b)).ToArray()));
        }

        public byte[] Bytes(JsValue buffer)
        {
            var bytes = (JsArray) Js.Evaluate("(function (b) { return Array.from(new Uint8Array(b)); })")
                .Call(buffer);
            return Enumerable.Range(0, (int) bytes.Length).Select(i => (byte) bytes[(uint) i].AsNumber()).ToArray();
        }

        /// <summary>
        /// A .NET object of the library in the page: its members are read, written and called back
        /// in the library through the frame's callbacks.
        /// </summary>
        public JsObjectProxyId CreateProxy(bool isFunction, IReadOnlyCollection<string> fields,
            IReadOnlyCollection<string> methods)
        {
            var id = new JsObjectProxyId { PageContextId = Id };
            ObjectInstance proxy;
            lock (objects)
            {
                id.Value = proxies.Count + 1;
                ObjectInstance target = isFunction
                    ? new ClrFunction(Js, string.Empty, (self, args) => Invoke(id, string.Empty, args))
                    : new Jint.Native.JsObject(Js);
                proxy = Js.Advanced.CreateProxy(target, new DotNetHandler(this, id, fields, methods));
                proxies.Add(id.Value, proxy);
                proxyIds.Add(proxy, id.Value);
                if (isFunction)
                {
                    functionProxies.Add(id.Value);
                }
            }

            return id;
        }

        public JsValue Invoke(JsObjectProxyId id, string method, JsValue[] args)
        {
            var request = new InvokeMethod.Types.Request { ObjectProxyId = id, MethodName = method };
            request.Arg.AddRange(args.Select(ToRpc));
            InvokeMethod answer = scripts.Streams.Call("rpc.Frame", "OnInvokeMethod",
                new InvokeMethod { Target = Frame.Id, Request = request });
            ReturnValue result = answer?.Response?.ReturnValue;
            if (result?.ValueCase == ReturnValue.ValueOneofCase.JsError)
            {
                throw new Jint.Runtime.JavaScriptException(Js.Intrinsics.Error, result.JsError.Message);
            }

            return FromRpc(result?.JsValue);
        }

        public JsValue Read(JsObjectProxyId id, Member member)
        {
            ReadField answer = scripts.Streams.Call("rpc.Frame", "OnReadField", new ReadField
            {
                Target = Frame.Id,
                Request = new ReadField.Types.Request { ObjectProxyId = id, Field = member }
            });
            return answer?.Response?.ValueCase == ReadField.Types.Response.ValueOneofCase.Field
                ? FromRpc(answer.Response.Field)
                : JsValue.Undefined;
        }

        public bool Update(JsObjectProxyId id, Member member, JsValue value)
        {
            UpdateField answer = scripts.Streams.Call("rpc.Frame", "OnUpdateField", new UpdateField
            {
                Target = Frame.Id,
                Request = new UpdateField.Types.Request { ObjectProxyId = id, Field = member, Value = ToRpc(value) }
            });
            return answer?.Response?.ValueCase == UpdateField.Types.Response.ValueOneofCase.Success;
        }

        private JsValue Proxy(JsObjectProxyId id)
        {
            lock (objects)
            {
                return proxies[id.Value];
            }
        }

        private bool ProxyId(ObjectInstance instance, out int id, out bool isFunction)
        {
            lock (objects)
            {
                bool found = proxyIds.TryGetValue(instance, out id);
                isFunction = functionProxies.Contains(id);
                return found;
            }
        }

        private static RpcNodeType ToRpc(NodeType type)
        {
            switch (type)
            {
                case NodeType.Element: return RpcNodeType.ElementNode;
                case NodeType.Attribute: return RpcNodeType.AttributeNode;
                case NodeType.Text: return RpcNodeType.TextNode;
                case NodeType.CharacterData: return RpcNodeType.CDataSectionNode;
                case NodeType.ProcessingInstruction: return RpcNodeType.ProcessingInstructionsNode;
                case NodeType.Comment: return RpcNodeType.CommentNode;
                case NodeType.Document: return RpcNodeType.DocumentNode;
                case NodeType.DocumentType: return RpcNodeType.DocumentTypeNode;
                case NodeType.DocumentFragment: return RpcNodeType.DocumentFragmentNode;
                default: return RpcNodeType.Unspecified;
            }
        }

        private static BigIntValue ToRpc(System.Numerics.BigInteger value)
        {
            var result = new BigIntValue { SignBit = value.Sign < 0 ? 1 : 0 };
            System.Numerics.BigInteger rest = System.Numerics.BigInteger.Abs(value);
            do
            {
                result.Word.Add((ulong) (rest & ulong.MaxValue));
                rest >>= 64;
            } while (rest > 0);

            return result;
        }

        private static System.Numerics.BigInteger FromRpc(BigIntValue value)
        {
            System.Numerics.BigInteger result = 0;
            for (int i = value.Word.Count - 1; i >= 0; i--)
            {
                result = (result << 64) | value.Word[i];
            }

            return value.SignBit != 0 ? -result : result;
        }

        /// <summary>
        /// The traps of a .NET object's proxy: a method name gives a function that calls the method,
        /// any other key (a number: an index) is a field read or written in the library.
        /// </summary>
        private sealed class DotNetHandler : ProxyHandler
        {
            private readonly PageScripts scripts;
            private readonly JsObjectProxyId id;
            private readonly HashSet<string> fields;
            private readonly HashSet<string> methods;

            public DotNetHandler(PageScripts scripts, JsObjectProxyId id, IEnumerable<string> fields,
                IEnumerable<string> methods)
            {
                this.scripts = scripts;
                this.id = id;
                this.fields = new HashSet<string>(fields);
                this.methods = new HashSet<string>(methods);
            }

            public override JsValue Get(ObjectInstance target, JsValue property, JsValue receiver)
            {
                if (!(property is JsString))
                {
                    return target.Get(property, receiver);
                }

                string name = property.ToString();
                if (methods.Contains(name))
                {
                    return new ClrFunction(scripts.Js, name, (self, args) => scripts.Invoke(id, name, args));
                }

                return name == "then" ? JsValue.Undefined : scripts.Read(id, Member(name));
            }

            public override bool? Set(ObjectInstance target, JsValue property, JsValue value, JsValue receiver)
            {
                return scripts.Update(id, Member(property.ToString()), value);
            }

            public override bool? Has(ObjectInstance target, JsValue property)
            {
                string name = property.ToString();
                return fields.Contains(name) || methods.Contains(name);
            }

            public override IReadOnlyList<JsValue> OwnKeys(ObjectInstance target)
            {
                return fields.Select(name => (JsValue) new JsString(name)).ToList();
            }

            private static Member Member(string name)
            {
                return uint.TryParse(name, out uint index) ? new Member { Index = index } : new Member { Name = name };
            }
        }
    }
}
