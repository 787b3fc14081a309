/*
 * Turns a JsValues message into .NET objects: its bytes hold JsValue records back to back, each
 * with a Base128 length prefix, converted in order through the given context.
 */
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using DotNetBrowser.Js.Internal.Rpc;

namespace DotNetBrowser.Js
{
    internal static class JsValuesExtensions
    {
        public static IReadOnlyList<object> Deserialize(this JsValues values, JsContext currentContext)
        {
            byte[] bytes = values.SerializedValues;

            var result = new List<object>();
            // Empty bytes give an empty list without opening a stream.
            if (bytes.Length != 0)
            {
                using (var stream = new MemoryStream(bytes))
                {
                    // Each read consumes one prefixed record, so the loop ends at the data's end.
                    while (stream.Position < stream.Length)
                    {
                        JsValue value =
                            Serializer.DeserializeWithLengthPrefix<JsValue>(stream, PrefixStyle.Base128);
                        result.Add(currentContext.ToObject(value));
                    }
                }
            }
            return result;
        }
    }
}
