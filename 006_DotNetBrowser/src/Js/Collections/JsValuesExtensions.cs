/*
 * Converts between .NET collections and protobuf messages that carry many JsValue or MapEntry
 * items in one byte string. The Serialize methods write each converted item as a length-delimited
 * message into a MemoryStream. The Deserialize methods read such messages back until the stream
 * ends and convert each through the given JsContext.
 */
using System.Collections.Generic;
using System.IO;
using DotNetBrowser.Js.Internal.Rpc;
using Google.Protobuf;

namespace DotNetBrowser.Js.Collections
{
    internal static class JsValuesExtensions
    {
        public static IReadOnlyDictionary<TKey, TVal> DeserializeDictionary<TKey, TVal>(this MapEntries values, JsContext currentContext)
        {
            var serializedValues = values.SerializedEntries.ToByteArray();
            var result = new Dictionary<TKey, TVal>();
            // An empty byte string yields an empty collection without parsing.
            if (serializedValues != null && serializedValues.Length > 0)
            {
                using (var stream = new MemoryStream(serializedValues))
                {
                    // Each pass reads one length prefix and the message after it, so entries come
                    // back in the order they were written.
                    while (stream.Position < stream.Length)
                    {
                        var entry = MapEntry.Parser.ParseDelimitedFrom(stream);
                        // Dictionary.Add throws ArgumentException if two entries convert to equal
                        // keys.
                        result.Add((TKey)currentContext.ToObject(entry.Key), (TVal)currentContext.ToObject(entry.Value));
                    }
                }
            }

            return result;
        }

        public static IReadOnlyList<T> DeserializeList<T>(this JsValues values, JsContext currentContext)
        {
            var serializedValues = values.SerializedValues.ToByteArray();
            var result = new List<T>();
            if (serializedValues != null && serializedValues.Length > 0)
            {
                using (var stream = new MemoryStream(serializedValues))
                {
                    while (stream.Position < stream.Length)
                    {
                        var value = JsValue.Parser.ParseDelimitedFrom(stream);
                        result.Add((T)currentContext.ToObject(value));
                    }
                }
            }

            return result;
        }

        public static MapEntries SerializeDictionary<TKey, TVal>(this IEnumerable<KeyValuePair<TKey, TVal>> dictionary, JsContext currentContext)
        {
            var value = new MapEntries();
            using (var ms = new MemoryStream())
            {
                foreach (var element in dictionary)
                {
                    var entry = new MapEntry { Key = currentContext.ToValue(element.Key), Value = currentContext.ToValue(element.Value) };
                    // Two entries produce prefix1, entry1, prefix2, entry2 in the stream, the
                    // exact layout DeserializeDictionary reads back.
                    MessageExtensions.WriteDelimitedTo(entry, ms);
                }

                // An empty input produces an empty byte string, which DeserializeDictionary turns
                // into an empty dictionary.
                value.SerializedEntries = ByteString.CopyFrom(ms.ToArray());
            }

            return value;
        }

        public static JsValues SerializeEnumerable<T>(this IEnumerable<T> enumerable, JsContext currentContext)
        {
            var value = new JsValues();
            using (var ms = new MemoryStream())
            {
                foreach (var item in enumerable)
                {
                    var jsValue = currentContext.ToValue(item);
                    // Same delimited layout as the dictionary case, one JsValue per item, read
                    // back by DeserializeList.
                    MessageExtensions.WriteDelimitedTo(jsValue, ms);
                }

                value.SerializedValues = ByteString.CopyFrom(ms.ToArray());
            }

            return value;
        }
    }
}
