/*
 * Extension methods on JsContext.ObjectInfo that decide whether a JavaScript access by index or by
 * name maps to a .NET member, then read or write that member. Most of them report failure through
 * RPC response messages instead of throwing. Index access tries the type's int indexer first, then
 * a one-dimensional array or plain IList, then a dictionary whose generic key is int or uint. Name
 * access tries properties and fields, then methods, then a string indexer or a string-keyed
 * dictionary. Values cross the boundary through the context's ToValue/ToObject and
 * TypeConversion.ConvertValue. The frame's ConvertJsNameHandler may rewrite the member names shown
 * to JavaScript.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using DotNetBrowser.Frame.Internal.Rpc;
using DotNetBrowser.Frames.Handlers;
using DotNetBrowser.Handlers;
using DotNetBrowser.Logging;
using DotNetBrowser.Util;
using Google.Protobuf.WellKnownTypes;
using Type = System.Type;

namespace DotNetBrowser.Js
{
    internal static class ObjectInfoExtensions
    {
        private static readonly Logger Log = LoggerProvider.GetBrowserLogger();
        /// <summary>
        /// Key types a dictionary must have to be reached by numeric index, so a
        /// Dictionary&lt;long, T&gt; or Dictionary&lt;string, T&gt; is never addressed by a JS
        /// index.
        /// </summary>
        private static readonly Type[] IndexKeyTypes = { typeof(int), typeof(uint) };
        private static readonly Type[] NameKeyTypes = { typeof(string) };
        /// <summary>
        /// Cache keyed by (runtime type, open generic interface) holding that interface's generic
        /// arguments, or null when the type does not implement it; null results are cached too, so
        /// later lookups for the pair skip the reflection scan.
        /// </summary>
        private static readonly ConcurrentDictionary<(Type, Type), Type[]> GenericArguments
            = new ConcurrentDictionary<(Type, Type), Type[]>();

        /// <summary>
        /// Reports Field when any index route exists: an int indexer, a one-dimensional array or
        /// non-dictionary IList, or an int/uint-keyed dictionary; otherwise MemberNotFound.
        /// Readability and writability are not checked here but in ReadIndexedProperty and
        /// UpdateIndexedProperty.
        /// </summary>
        public static CanAccessMember.Types.Response CanAccessIndexedMember(this JsContext.ObjectInfo objectInfo)
        {
            var response = new CanAccessMember.Types.Response();
            if (
                objectInfo.IntIndexer != null ||
                AsIndexableList(objectInfo) != null ||
                AsDictionary(objectInfo, IndexKeyTypes) != null)
            {
                response.Can = MemberType.Field;
            }
            else
            {
                response.Cannot = MemberAccessError.MemberNotFound;
            }
            return response;
        }

        public static CanAccessMember.Types.Response CanAccessNamedMember(
            this JsContext.ObjectInfo objectInfo,
            string name)
        {
            // Every branch below assigns Can or Cannot, so this starting value is always replaced.
            var response = new CanAccessMember.Types.Response
            {
                Cannot = MemberAccessError.MemberInaccessible,
            };
            var methodExists = objectInfo.Methods.Any(m => m.Name.Equals(name));
            var propertyExists = objectInfo.Properties.Any(m => m.Name.Equals(name));
            var fieldExists = objectInfo.Fields.Any(m => m.Name.Equals(name));
            // A name shared by a data member and a method, such as a property Count and a method
            // Count(), is reported as ambiguous instead of picking one.
            if ((propertyExists || fieldExists) && methodExists)
            {
                response.Cannot = MemberAccessError.AmbiguousMembers;
            }
            else if (propertyExists || fieldExists)
            {
                response.Can = MemberType.Field;
            }
            else if (methodExists)
            {
                response.Can = MemberType.Method;
            }
            else if (
                objectInfo.StringIndexer != null ||
                AsDictionary(objectInfo, NameKeyTypes) != null)
            {
                response.Can = MemberType.Field;
            }
            else
            {
                response.Cannot = MemberAccessError.MemberNotFound;
            }
            return response;
        }

        /// <summary>
        /// Produces the JS-visible name of a field, falling back to the .NET name when there is no
        /// handler, the handler throws, or it answers NoConversion. Example: CamelCase with no Name
        /// turns MaxCount into maxCount.
        /// </summary>
        public static JsFieldInfo ConvertJsFieldName(this JsContext.ObjectInfo objectInfo, FieldInfo item)
        {
            var context = objectInfo.Context;
            var handler = GetConvertJsNameHandler(objectInfo);
            var defaultResult = new JsFieldInfo(item.Name, item);
            if (handler == null)
            {
                return defaultResult;
            }
            ConvertJsNameResponse response;
            try
            {
                // The context is asserted non-null; GetConvertJsNameHandler has already
                // dereferenced it for non-delegate objects.
                response = handler.Handle(
                    new ConvertJsNameParameters(item, context!.Frame.Browser, context.Frame));
            }
            catch (Exception e)
            {
                // Handler exceptions are logged and swallowed, so a failing handler only costs the
                // renaming, not the member.
                LoggerProvider.GetBrowserLogger().Severe("Failed to convert JS field name.", e);
                return defaultResult;
            }
            if (response == ConvertJsNameResponse.NoConversion)
            {
                return defaultResult;
            }
            // A null Name keeps the .NET name but still applies the case action, e.g. PascalCase
            // on total gives Total.
            var name = response.Name ?? item.Name;
            if (response.ConvertAction == ConvertJsNameResponse.Action.CamelCase)
            {
                return new JsFieldInfo(ToCamelCase(name), item);
            }
            if (response.ConvertAction == ConvertJsNameResponse.Action.PascalCase)
            {
                return new JsFieldInfo(ToPascalCase(name), item);
            }
            return new JsFieldInfo(name, item);
        }

        /// <summary>
        /// Same flow as ConvertJsFieldName, for methods.
        /// </summary>
        public static JsMethodInfo ConvertJsMethodName(this JsContext.ObjectInfo objectInfo, MethodInfo item)
        {
            var context = objectInfo.Context;
            var handler = GetConvertJsNameHandler(objectInfo);
            var defaultResult = new JsMethodInfo(item.Name, item);
            if (handler == null)
            {
                return defaultResult;
            }
            ConvertJsNameResponse response;
            try
            {
                response = handler.Handle(
                    new ConvertJsNameParameters(item, context!.Frame.Browser, context.Frame));
            }
            catch (Exception e)
            {
                LoggerProvider.GetBrowserLogger().Severe("Failed to convert JS method name.", e);
                return defaultResult;
            }
            if (response == ConvertJsNameResponse.NoConversion)
            {
                return defaultResult;
            }
            var name = response.Name ?? item.Name;
            if (response.ConvertAction == ConvertJsNameResponse.Action.CamelCase)
            {
                return new JsMethodInfo(ToCamelCase(name), item);
            }
            if (response.ConvertAction == ConvertJsNameResponse.Action.PascalCase)
            {
                return new JsMethodInfo(ToPascalCase(name), item);
            }
            return new JsMethodInfo(name, item);
        }

        /// <summary>
        /// Same flow as ConvertJsFieldName, for properties.
        /// </summary>
        public static JsPropertyInfo ConvertJsPropertyName(this JsContext.ObjectInfo objectInfo, PropertyInfo item)
        {
            var context = objectInfo.Context;
            var handler = GetConvertJsNameHandler(objectInfo);
            var defaultResult = new JsPropertyInfo(item.Name, item);
            if (handler == null)
            {
                return defaultResult;
            }
            ConvertJsNameResponse response;
            try
            {
                response = handler.Handle(
                    new ConvertJsNameParameters(item, context!.Frame.Browser, context.Frame));
            }
            catch (Exception e)
            {
                LoggerProvider.GetBrowserLogger().Severe("Failed to convert JS property name.", e);
                return defaultResult;
            }
            if (response == ConvertJsNameResponse.NoConversion)
            {
                return defaultResult;
            }
            var name = response.Name ?? item.Name;
            if (response.ConvertAction == ConvertJsNameResponse.Action.CamelCase)
            {
                return new JsPropertyInfo(ToCamelCase(name), item);
            }
            if (response.ConvertAction == ConvertJsNameResponse.Action.PascalCase)
            {
                return new JsPropertyInfo(ToPascalCase(name), item);
            }
            return new JsPropertyInfo(name, item);
        }

        /// <summary>
        /// Picks among single-parameter indexers declared on the type itself (DeclaredProperties
        /// leaves out inherited ones) whose parameter type equals expectedParameterType, or returns
        /// null if there are none. Indexers with a public getter or setter win, then those whose
        /// result type is not object, then ordinal name order, so the choice is deterministic.
        /// Example: a public this[int] returning T beats a private explicit IList indexer returning
        /// object.
        /// </summary>
        public static PropertyInfo? GetSimpleIndexer(this JsContext.ObjectInfo objectInfo, Type expectedParameterType)
        {
            return objectInfo.Type.GetTypeInfo().DeclaredProperties
                .Where(x => x.GetIndexParameters().Length == 1 &&
                            x.GetIndexParameters().FirstOrDefault()?.ParameterType == expectedParameterType)
                .OrderByDescending(x => x.GetMethod?.IsPublic == true || x.SetMethod?.IsPublic == true)
                .ThenByDescending(x => x.PropertyType != typeof(object))
                .ThenBy(x => x.Name, StringComparer.Ordinal)
                .FirstOrDefault();
        }

        /// <summary>
        /// Multi-dimensional arrays are rejected because one uint cannot address them. An IList
        /// that is also an IDictionary is left to the dictionary route. An int-keyed
        /// KeyedCollection is excluded because it has both a positional index and an int key.
        /// </summary>
        private static IList? AsIndexableList(
            JsContext.ObjectInfo objectInfo)
        {
            if (objectInfo.Object is Array array)
            {
                if (array.Rank != 1)
                {
                    return null;
                }
                return array;
            }
            if (!(objectInfo.Object is IList list) ||
                list is IDictionary || IsIntKeyedCollection(list.GetType()))
            {
                return null;
            }
            return list;
        }

        /// <summary>
        /// Walks the base-type chain, skipping non-generic levels, and stops at the first closed
        /// KeyedCollection&lt;,&gt;, answering whether its key type is int.
        /// </summary>
        private static bool IsIntKeyedCollection(Type type)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                if (!t.IsGenericType)
                {
                    continue;
                }
                if (t.GetGenericTypeDefinition() != typeof(KeyedCollection<,>))
                {
                    continue;
                }
                return t.GetGenericArguments()[0] == typeof(int);
            }
            return false;
        }

        /// <summary>
        /// Requires both the non-generic IDictionary and a generic IDictionary&lt;K,V&gt; with K in
        /// keyTypes. A Hashtable has no generic arguments, so GetGenericArgument yields null and
        /// Contains fails, rejecting it.
        /// </summary>
        private static IDictionary? AsDictionary(
            JsContext.ObjectInfo objectInfo,
            Type[] keyTypes)
        {
            if (!(objectInfo.Object is IDictionary dictionary) ||
                !keyTypes.Contains(GetGenericArgument(dictionary, typeof(IDictionary<,>), 0)))
            {
                return null;
            }
            return dictionary;
        }

        /// <summary>
        /// Finds the first interface of the object's type built from the given open generic
        /// definition and returns its argument at position, or null when no such interface exists.
        /// </summary>
        private static Type? GetGenericArgument(object obj, Type genericInterface, int position)
        {
            var key = (obj.GetType(), genericInterface);
            if (!GenericArguments.TryGetValue(key, out var arguments))
            {
                arguments = obj.GetType().GetInterfaces()
                    .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == genericInterface)
                    ?.GetGenericArguments();
                // Concurrent callers may both compute the arguments and write them; both write the
                // same arrays for the same key.
                GenericArguments[key] = arguments;
            }
            return arguments?[position];
        }

        /// <summary>
        /// Arrays give their element type directly, generic lists give T from IList&lt;T&gt;, and
        /// non-generic lists such as ArrayList fall back to object.
        /// </summary>
        private static Type GetElementType(IList list)
        {
            return list.GetType().GetElementType() ??
                   GetGenericArgument(list, typeof(IList<>), 0) ??
                   typeof(object);
        }

        /// <summary>
        /// Converts the incoming key from actualType to the dictionary's declared key type, e.g.
        /// uint 3 becomes int 3 for a Dictionary&lt;int, string&gt;.
        /// </summary>
        private static object ConvertKey(IDictionary dictionary, object key, Type actualType)
        {
            return TypeConversion.ConvertValue(key, GetGenericArgument(dictionary, typeof(IDictionary<,>), 0), actualType);
        }

        private static object? GetDictionaryValue(IDictionary dictionary, object key, Type actualKeyType)
        {
            var actualKey = ConvertKey(dictionary, key, actualKeyType);
            // The non-generic indexer of Dictionary<K,V> returns null for a missing key, so
            // without this check a missing entry would read as null instead of failing.
            if (!dictionary.Contains(actualKey))
            { throw new KeyNotFoundException($"The key '{key}' was not found in the dictionary.");
            }
            return dictionary[actualKey];
        }

        /// <summary>
        /// Converts to the declared value type, generic argument 1 of IDictionary&lt;,&gt;.
        /// </summary>
        private static object? ConvertDictionaryValue(IDictionary dictionary, object value, Type actualType)
        {
            return TypeConversion.ConvertValue(value, GetGenericArgument(dictionary, typeof(IDictionary<,>), 1), actualType);
        }

        /// <summary>
        /// The int indexer takes priority: the list and dictionary are only looked up when the type
        /// has none, and each branch below tests intIndexer == null to keep that order.
        /// </summary>
        public static ReadField.Types.Response ReadIndexedProperty(this JsContext.ObjectInfo objectInfo, uint index)
        {
            var context = objectInfo.Context;
            var response = new ReadField.Types.Response();

            var intIndexer = objectInfo.IntIndexer;
            var indexableList = intIndexer == null ? AsIndexableList(objectInfo) : null;
            var dictionary = intIndexer == null ? AsDictionary(objectInfo, IndexKeyTypes) : null;
            // A uint above int.MaxValue cannot be a list position; e.g. 3000000000 reports
            // MemberNotFound instead of wrapping to a negative int in the cast below.
            if (intIndexer == null && indexableList != null && index > int.MaxValue)
            {
                response.Error = MemberAccessError.MemberNotFound;
            }
            else if (intIndexer == null && indexableList != null)
            {
                try
                {
                    // An index past the end makes the list throw, which is reported as Unspecified
                    // rather than MemberNotFound.
                    response.Field = context?.ToValue(indexableList[(int) index]);
                }
                catch (Exception e)
                {
                    Log.Severe("Failed to read list element", e);
                    response.Error = MemberAccessError.Unspecified;
                }
            }
            else if (intIndexer == null && dictionary != null)
            {
                try
                {
                    // A missing key throws KeyNotFoundException from GetDictionaryValue and ends
                    // up as Unspecified.
                    response.Field = context?.ToValue(
                        GetDictionaryValue(dictionary, index, typeof(uint)));
                }
                catch (Exception e)
                {
                    Log.Severe("Failed to read dictionary value", e);
                    response.Error = MemberAccessError.Unspecified;
                }
            }
            else if (intIndexer == null)
            {
                response.Error = MemberAccessError.MemberNotFound;
            }
            else if (!intIndexer.CanRead)
            {
                response.Error = MemberAccessError.MemberInaccessible;
            }
            else
            {
                try
                {
                    // The uint index is converted to whatever parameter type the indexer declares,
                    // e.g. int.
                    var i = TypeConversion.ConvertValue(
                        index,
                        intIndexer.GetIndexParameters().FirstOrDefault()?.ParameterType,
                        typeof(uint));
                    var value = intIndexer.GetValue(
                        objectInfo.Object, new[] {i});
                    response.Field = context?.ToValue(value);
                }
                catch (Exception e)
                {
                    Log.Severe("Failed to update indexed property", e);
                    response.Error = MemberAccessError.Unspecified;
                }
            }
            return response;
        }

        /// <summary>
        /// Property wins over field, which wins over the string indexer or dictionary. Entries are
        /// matched by exact, case-sensitive comparison of their Name with name.
        /// </summary>
        public static ReadField.Types.Response ReadNamedPropertyOrField(
            this JsContext.ObjectInfo objectInfo,
            string name)
        {
            var context = objectInfo.Context;
            var response = new ReadField.Types.Response();
            var property = objectInfo.Properties.FirstOrDefault(m => m.Name.Equals(name))?.Item;
            var field = objectInfo.Fields.FirstOrDefault(m => m.Name.Equals(name))?.Item;
            var dictionary = AsDictionary(objectInfo, NameKeyTypes);
            if (property == null && field == null &&
                objectInfo.StringIndexer == null && dictionary == null)
            {
                response.Error = MemberAccessError.MemberNotFound;
            }
            else if ((property == null && field == null &&
                      objectInfo.StringIndexer?.CanRead == false) ||
                     property?.CanRead == false)
            {
                response.Error = MemberAccessError.MemberInaccessible;
            }
            else
            {
                try
                {
                    object? value;
                    if (property != null)
                    {
                        value = property.GetValue(objectInfo.Object);
                        response.Field = context?.ToValue(value);
                    }
                    else if (field != null)
                    {
                        value = field.GetValue(objectInfo.Object);
                        response.Field = context?.ToValue(value);
                    }
                    else
                    {
                        // This inner catch maps indexer or dictionary failures, such as an absent
                        // key, to MemberNotFound, whereas a throwing property getter or field read
                        // reaches the outer catch and becomes Unspecified.
                        try
                        {
                            // A string indexer is preferred over the dictionary when the object
                            // has both.
                            value = objectInfo.StringIndexer != null
                                ? objectInfo.StringIndexer.GetValue(objectInfo.Object, new object[] {name})
                                : GetDictionaryValue(dictionary!, name, typeof(string));
                            response.Field = context?.ToValue(value);
                        }
                        catch (Exception)
                        {
                            response.Error = MemberAccessError.MemberNotFound;
                        }
                    }
                }
                catch (Exception e)
                {
                    Log.Severe("Failed to read property or field", e);
                    response.Error = MemberAccessError.Unspecified;
                }
            }
            return response;
        }

        /// <summary>
        /// Routes like ReadIndexedProperty, but read-only checks come first, so a read-only list
        /// reports MemberInaccessible even for an out-of-range index. Failures to convert the value
        /// report ConversionError; failures while writing report Unspecified.
        /// </summary>
        public static UpdateField.Types.Response UpdateIndexedProperty(
            this JsContext.ObjectInfo objectInfo,
            uint index,
            Internal.Rpc.JsValue jsValue)
        {
            var context = objectInfo.Context;
            var response = new UpdateField.Types.Response();

            var intIndexer = objectInfo.IntIndexer;
            var indexableList = intIndexer == null ? AsIndexableList(objectInfo) : null;
            var dictionary = intIndexer == null ? AsDictionary(objectInfo, IndexKeyTypes) : null;
            if (intIndexer == null && indexableList != null && indexableList.IsReadOnly)
            {
                response.AccessError = MemberAccessError.MemberInaccessible;
            }
            else if (intIndexer == null && indexableList != null && index > int.MaxValue)
            {
                response.AccessError = MemberAccessError.MemberNotFound;
            }
            else if (intIndexer == null && indexableList != null)
            {
                object? showAllValue;
                try
                {
                    var showAllType = typeof(object);
                    // ToObject reports through out the .NET type the JS value became, which serves
                    // as the source type for converting to the list's element type.
                    var value = context?.ToObject(jsValue, out showAllType);
                    showAllValue = TypeConversion.ConvertValue(value, GetElementType(indexableList), showAllType);
                }
                catch (Exception e)
                {
                    Log.Severe("Failed to convert list element", e);
                    response.UpdateError = MemberUpdateError.ConversionError;
                    // Returning here keeps an unconverted value from being written.
                    return response;
                }
                try
                {
                    // The list cannot grow through this path: an index equal to Count throws and
                    // is reported as Unspecified.
                    indexableList[(int) index] = showAllValue;
                    response.Success = new Empty();
                }
                catch (Exception e)
                {
                    Log.Severe("Failed to update list element", e);
                    response.UpdateError = MemberUpdateError.Unspecified;
                }
            }
            else if (intIndexer == null && dictionary != null && dictionary.IsReadOnly)
            {
                response.AccessError = MemberAccessError.MemberInaccessible;
            }
            else if (intIndexer == null && dictionary != null)
            {
                object? key;
                object? value;
                try
                {
                    var valueType = typeof(object);
                    var jsValue1 = context?.ToObject(jsValue, out valueType);
                    value = ConvertDictionaryValue(dictionary, jsValue1, valueType);
                    // The uint index is converted to the dictionary's key type, e.g. 7u becomes 7
                    // for a Dictionary<int, T>.
                    key = ConvertKey(dictionary, index, typeof(uint));
                }
                catch (Exception e)
                {
                    Log.Severe("Failed to convert dictionary value", e);
                    response.UpdateError = MemberUpdateError.ConversionError;
                    return response;
                }
                try
                {
                    // Setting through the indexer adds an entry when the key is absent, unlike the
                    // read path, which fails on a missing key.
                    dictionary[key] = value;
                    response.Success = new Empty();
                }
                catch (Exception e)
                {
                    Log.Severe("Failed to update dictionary value", e);
                    response.UpdateError = MemberUpdateError.Unspecified;
                }
            }
            else if (intIndexer == null)
            {
                response.AccessError = MemberAccessError.MemberNotFound;
            }
            else if (!intIndexer.CanWrite)
            {
                response.AccessError = MemberAccessError.MemberInaccessible;
            }
            else
            {
                try
                {
                    // Both the value (to PropertyType) and the index (to the parameter type) are
                    // converted before SetValue; a failed conversion reaches the outer catch as
                    // ConversionError, while a failed SetValue is caught inside as Unspecified.
                    var propertyType = intIndexer.PropertyType;
                    var jsType = typeof(object);
                    var jsValue1 = context?.ToObject(jsValue, out jsType);
                    var value = TypeConversion.ConvertValue(jsValue1, propertyType, jsType);
                    var actualIndex = TypeConversion.ConvertValue(
                        index,
                        intIndexer.GetIndexParameters().FirstOrDefault()?.ParameterType,
                        typeof(uint));
                    try
                    {
                        intIndexer.SetValue(objectInfo.Object, value, new[] {actualIndex});
                        response.Success = new Empty();
                    }
                    catch (Exception e)
                    {
                        Log.Severe("Failed to update indexed property", e);
                        response.UpdateError = MemberUpdateError.Unspecified;
                    }
                }
                catch (Exception e)
                {
                    Log.Severe("Failed to update indexed property", e);
                    response.UpdateError = MemberUpdateError.ConversionError;
                }
            }
            return response;
        }

        /// <summary>
        /// The target type comes from the matching property, then field, then the string indexer; a
        /// string-keyed dictionary is considered only when none of these supplies a type.
        /// </summary>
        public static UpdateField.Types.Response UpdateNamedPropertyOrField(
            this JsContext.ObjectInfo objectInfo,
            string name,
            Internal.Rpc.JsValue jsValue)
        {
            var context = objectInfo.Context;
            var response = new UpdateField.Types.Response();
            var property = objectInfo.Properties.FirstOrDefault(m => m.Name.Equals(name))?.Item;
            var field = objectInfo.Fields.FirstOrDefault(m => m.Name.Equals(name))?.Item;
            var type = property?.PropertyType ?? field?.FieldType ?? objectInfo.StringIndexer?.PropertyType;
            var dictionary = type == null ? AsDictionary(objectInfo, NameKeyTypes) : null;
            if (property == null && field == null && objectInfo.StringIndexer == null &&
                dictionary == null)
            {
                response.AccessError = MemberAccessError.MemberNotFound;
            }
            else if (dictionary != null && dictionary.IsReadOnly)
            {
                response.AccessError = MemberAccessError.MemberInaccessible;
            }
            else if ((property == null && field == null &&
                      objectInfo.StringIndexer?.CanWrite == false) ||
                     property?.CanWrite == false)
            {
                response.AccessError = MemberAccessError.MemberInaccessible;
            }
            else if (field?.IsInitOnly == true || field?.IsLiteral == true)
            {
                response.AccessError = MemberAccessError.MemberInaccessible;
            }
            else
            {
                try
                {
                    var jsType = typeof(object);
                    var value = context?.ToObject(jsValue, out jsType);
                    // Dictionary values are converted to the declared value type; everything else
                    // to the member's or indexer's type.
                    var value1 = dictionary != null
                        ? ConvertDictionaryValue(dictionary, value, jsType)
                        : TypeConversion.ConvertValue(value, type, jsType);
                    if (property != null)
                    {
                        property.SetValue(objectInfo.Object, value1);
                        response.Success = new Empty();
                    }
                    else if (field != null)
                    {
                        field.SetValue(objectInfo.Object, value1);
                        response.Success = new Empty();
                    }
                    else
                    {
                        // Indexer or dictionary write failures are reported as Unspecified here,
                        // whereas a throwing property or field SetValue reaches the outer catch as
                        // ConversionError.
                        try
                        {
                            if (dictionary != null)
                            {
                                // The raw name is the key with no ConvertKey step, since
                                // AsDictionary accepted only string-keyed dictionaries.
                                dictionary[name] = value1;
                            }
                            else
                            {
                                objectInfo.StringIndexer?.SetValue(
                                    objectInfo.Object, value1, new object[] {name});
                            }
                            response.Success = new Empty();
                        }
                        catch (Exception e)
                        {
                            Log.Severe("Failed to update property or field", e);
                            response.UpdateError = MemberUpdateError.Unspecified;
                        }
                    }
                }
                catch (Exception e)
                {
                    Log.Severe("Failed to update property or field", e);
                    response.UpdateError = MemberUpdateError.ConversionError;
                }
            }
            return response;
        }

        /// <summary>
        /// Delegates get no handler, so their members keep their .NET names; otherwise the frame's
        /// handler is used, which may itself be null.
        /// </summary>
        private static IHandler<ConvertJsNameParameters, ConvertJsNameResponse>? GetConvertJsNameHandler(
            JsContext.ObjectInfo objectInfo)
        {
            if (objectInfo.Object is Delegate)
            {
                return null;
            }
            return objectInfo.Context!.Frame.ConvertJsNameHandler;
        }

        /// <summary>
        /// Lowers only the first character with the current culture: MaxCount becomes maxCount and
        /// URLPath becomes uRLPath. An empty string makes str[0] throw.
        /// </summary>
        private static string ToCamelCase(string str)
        {
            return $"{char.ToLower(str[0])}{str.Substring(1)}";
        }

        /// <summary>
        /// Raises only the first character: maxCount becomes MaxCount.
        /// </summary>
        private static string ToPascalCase(string str)
        {
            return $"{char.ToUpper(str[0])}{str.Substring(1)}";
        }
    }
}
