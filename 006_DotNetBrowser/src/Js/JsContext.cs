using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Reflection;
using System.Runtime.CompilerServices;
using DotNetBrowser.Dom;
using DotNetBrowser.Frames;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Js.Collections;
using DotNetBrowser.Js.Internal.Rpc;
using DotNetBrowser.Logging;
using DotNetBrowser.Util;
using Google.Protobuf;
using JsValue = DotNetBrowser.Js.Internal.Rpc.JsValue;

namespace DotNetBrowser.Js
{
    /// <summary>
    /// The script side of one page context of a frame. It converts values both ways between .NET
    /// and the page, keeps the .NET objects handed to the page under the proxy ids the engine gave
    /// them, and runs the page's calls into those objects.
    /// </summary>
    internal class JsContext : ObservedDisposableBase
    {
        private static readonly Logger Log = LoggerProvider.GetBrowserLogger();

        /// <summary>
        /// .NET objects handed to the page, by proxy id, and the proxy id of each object, so an
        /// object handed twice is the same object in the page.
        /// </summary>
        private readonly ConcurrentDictionary<JsObjectProxyId, ObjectInfo> proxies =
            new ConcurrentDictionary<JsObjectProxyId, ObjectInfo>();

        private readonly ConditionalWeakTable<object, JsObjectProxyId> proxyIds =
            new ConditionalWeakTable<object, JsObjectProxyId>();

        private readonly ConcurrentDictionary<JsSymbolId, JsSymbol> symbols =
            new ConcurrentDictionary<JsSymbolId, JsSymbol>();

        public JsContext(FrameRpcService frame)
        {
            Frame = frame;
        }

        public FrameRpcService Frame { get; }

        /// <summary>
        /// The .NET object that the engine knows under the given proxy id, or null.
        /// </summary>
        public ObjectInfo GetObjectInfo(JsObjectProxyId id)
        {
            if (id == null)
            {
                return null;
            }

            proxies.TryGetValue(id, out var objectInfo);
            return objectInfo;
        }

        public JsSymbol GetJsSymbol(JsSymbolId id)
        {
            if (id == null)
            {
                return null;
            }

            symbols.TryGetValue(id, out var symbol);
            return symbol;
        }

        public JsSymbol GetOrCreateJsSymbol(Internal.Rpc.JsSymbol symbol)
        {
            return symbols.GetOrAdd(symbol.Id,
                                    id => new JsSymbol(id, symbol.Description?.ToString()));
        }

        /// <summary>
        /// Converts a value of the page to .NET: primitives to their .NET types, null and undefined
        /// to null, page objects to wrappers of their kind and proxies back to the .NET objects.
        /// </summary>
        public object ToObject(JsValue value)
        {
            if (value == null)
            {
                return null;
            }

            switch (value.ValueCase)
            {
                case JsValue.ValueOneofCase.NumberValue:
                    return value.NumberValue.ValueCase == NumberValue.ValueOneofCase.BigIntValue
                               ? (object) value.NumberValue.BigIntValue.ToBigInteger()
                               : value.NumberValue.PrimitiveValue;
                case JsValue.ValueOneofCase.StringValue:
                    return value.StringValue;
                case JsValue.ValueOneofCase.BoolValue:
                    return value.BoolValue;
                case JsValue.ValueOneofCase.NodeInfo:
                    return Frame.PageContext?.DomContext.CreateNode(value.NodeInfo);
                case JsValue.ValueOneofCase.ObjectId:
                    return new JsObject(this, value.ObjectId);
                case JsValue.ValueOneofCase.ObjectProxyId:
                case JsValue.ValueOneofCase.FunctionCallbackId:
                    return GetObjectInfo(value.ObjectProxyId ?? value.FunctionCallbackId)?.Object;
                case JsValue.ValueOneofCase.FunctionId:
                    return new JsFunction(this, value.FunctionId);
                case JsValue.ValueOneofCase.PromiseId:
                    return new JsPromise(this, value.PromiseId);
                case JsValue.ValueOneofCase.Array:
                    return value.Array.ValueCase == CollectionValue.ValueOneofCase.Id
                               ? new JsArray(this, value.Array.Id)
                               : (object) value.Array.SerializedValues.DeserializeList<object>(this);
                case JsValue.ValueOneofCase.Set:
                    return value.Set.ValueCase == CollectionValue.ValueOneofCase.Id
                               ? new Collections.JsSet(this, value.Set.Id)
                               : (object) value.Set.SerializedValues.DeserializeList<object>(this);
                case JsValue.ValueOneofCase.Map:
                    return value.Map.ValueCase == MapValue.ValueOneofCase.Id
                               ? new Collections.JsMap(this, value.Map.Id)
                               : (object) value.Map.SerializedValues.DeserializeDictionary<object, object>(this);
                case JsValue.ValueOneofCase.ArrayBuffer:
                    return value.ArrayBuffer.ValueCase == ArrayBufferValue.ValueOneofCase.Id
                               ? new JsArrayBuffer(this, value.ArrayBuffer.Id)
                               : (object) value.ArrayBuffer.Data.ToByteArray();
                case JsValue.ValueOneofCase.Symbol:
                    return GetOrCreateJsSymbol(value.Symbol);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Converts a value of the page to .NET and tells the runtime type of the result (object for
        /// null).
        /// </summary>
        public object ToObject(JsValue value, out Type type)
        {
            var result = ToObject(value);
            type = result?.GetType() ?? typeof(object);
            return result;
        }

        /// <summary>
        /// Converts a .NET value for the page. Page objects and DOM nodes go back as themselves;
        /// delegates become functions and other .NET objects proxies that the page reaches through
        /// the frame's callbacks.
        /// </summary>
        public JsValue ToValue(object value)
        {
            var result = new JsValue();
            switch (value)
            {
                case null:
                    result.NullOrUndefined = new Google.Protobuf.WellKnownTypes.Empty();
                    break;
                case string s:
                    result.StringValue = s;
                    break;
                case char c:
                    result.StringValue = c.ToString();
                    break;
                case bool b:
                    result.BoolValue = b;
                    break;
                case BigInteger bigInteger:
                    result.NumberValue = new NumberValue {BigIntValue = bigInteger.ToBigIntValue()};
                    break;
                case IJsObjectImpl jsObject:
                    jsObject.ToJsValue(result);
                    break;
                case JsSymbol symbol:
                    result.Symbol = new Internal.Rpc.JsSymbol {Id = symbol.Id};
                    break;
                case Node node:
                    result.NodeInfo = node.NodeInfo;
                    break;
                case Delegate function:
                    result.FunctionCallbackId = GetOrCreateProxyId(function, true);
                    break;
                default:
                    if (value.GetType().IsPrimitive || value is decimal)
                    {
                        result.NumberValue = new NumberValue {PrimitiveValue = Convert.ToDouble(value)};
                    }
                    else
                    {
                        result.ObjectProxyId = GetOrCreateProxyId(value, false);
                    }

                    break;
            }

            return result;
        }

        public IEnumerable<JsValue> ToValues(object[] values)
        {
            return (values ?? new object[0]).Select(ToValue).ToList();
        }

        /// <summary>
        /// Runs a call of the page into a .NET object: a delegate is invoked, any other object has its
        /// public method of that name called with as many arguments as the page passed.
        /// </summary>
        public ReturnValue InvokeMethod(ObjectInfo objectInfo, string methodName, IEnumerable<JsValue> args)
        {
            var values = args.Select(ToObject).ToArray();
            MethodInfo method;
            object target;
            if (objectInfo.Object is Delegate function)
            {
                method = function.Method;
                target = function.Target;
            }
            else
            {
                method = objectInfo.Methods
                                   .Where(m => m.Name.Equals(methodName) &&
                                               m.Item.GetParameters().Length == values.Length)
                                   .Select(m => m.Item).FirstOrDefault();
                target = objectInfo.Object;
            }

            if (method == null)
            {
                return new ReturnValue {JsError = JsErrors.NoSuchMethod};
            }

            try
            {
                var parameters = method.GetParameters();
                var arguments = values.Select((v, i) => TypeConversion.ConvertValue(v, parameters[i].ParameterType,
                                                                                   v?.GetType()))
                                      .ToArray();
                var result = method.Invoke(target, arguments);
                return new ReturnValue {JsValue = ToValue(result)};
            }
            catch (Exception e)
            {
                var cause = (e as TargetInvocationException)?.InnerException ?? e;
                Log.Severe("Failed to invoke a .NET method from JavaScript", cause);
                return new ReturnValue {JsError = new JsError {Message = cause.Message}};
            }
        }

        protected override void PerformDisposing()
        {
            foreach (var symbol in symbols.Values)
            {
                symbol.Dispose();
            }

            symbols.Clear();
            proxies.Clear();
            base.PerformDisposing();
        }

        private JsObjectProxyId GetOrCreateProxyId(object value, bool isFunction)
        {
            lock (proxyIds)
            {
                if (!proxyIds.TryGetValue(value, out var id))
                {
                    var objectInfo = new ObjectInfo(this, value);
                    id = Frame.GenerateProxyObjectId(objectInfo, isFunction);
                    proxies[id] = objectInfo;
                    proxyIds.Add(value, id);
                }

                return id;
            }
        }

        /// <summary>
        /// A .NET object handed to the page, with the members the page may reach under the names
        /// the frame's ConvertJsNameHandler gives them.
        /// </summary>
        internal class ObjectInfo
        {
            public ObjectInfo(JsContext context, object value)
            {
                Context = context;
                Object = value;
                Type = value.GetType();
                const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance;
                Fields = Type.GetFields(flags).Select(this.ConvertJsFieldName).ToList();
                Properties = Type.GetProperties(flags).Where(p => p.GetIndexParameters().Length == 0)
                                 .Select(this.ConvertJsPropertyName).ToList();
                Methods = Type.GetMethods(flags).Where(m => !m.IsSpecialName && m.DeclaringType != typeof(object))
                              .Select(this.ConvertJsMethodName).ToList();
                IntIndexer = this.GetSimpleIndexer(typeof(int)) ?? this.GetSimpleIndexer(typeof(uint));
                StringIndexer = this.GetSimpleIndexer(typeof(string));
            }

            public JsContext Context { get; }

            public object Object { get; }

            public Type Type { get; }

            public IReadOnlyList<JsFieldInfo> Fields { get; }

            public IReadOnlyList<JsMethodInfo> Methods { get; }

            public IReadOnlyList<JsPropertyInfo> Properties { get; }

            public PropertyInfo IntIndexer { get; }

            public PropertyInfo StringIndexer { get; }
        }
    }
}
