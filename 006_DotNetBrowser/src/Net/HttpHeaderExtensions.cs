/*
 * Converts HTTP headers between the engine's form, with one entry per value, and the public form,
 * with one name and many values. Each engine value is decoded from either UTF-8 text or raw bytes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DotNetBrowser.Net
{
    /// <summary>
    /// Converts HTTP headers between the public type and the engine's messages. The engine sends a
    /// header once per value; headers of one name are joined into one public header.
    /// </summary>
    internal static class HttpHeaderExtensions
    {
        public static List<IHttpHeader> ToHttpHeaders(this IEnumerable<Internal.Rpc.HttpHeader> headers)
        {
            // GroupBy compares names ordinally and keeps the order in which names first appear.
            // For example, entries Set-Cookie a and Set-Cookie b become one header with values [a,
            // b], while Accept and accept stay separate headers.
            return headers.GroupBy(header => header.Name)
                          .Select(group => (IHttpHeader) new HttpHeader(group.Key,
                                                                        group.Select(h => h.Value.ToText())
                                                                             .ToArray()))
                          .ToList();
        }

        public static IEnumerable<Internal.Rpc.HttpHeader> ToHttpHeadersRpc(this IEnumerable<IHttpHeader> headers)
        {
            // This is the reverse of grouping: a header with three values yields three entries,
            // and a header with no values yields none. Values are sent as UTF-8 strings.
            return headers.SelectMany(header => header.Values.Select(value => new Internal.Rpc.HttpHeader
            {
                Name = header.Name,
                Value = new Internal.Rpc.NetString {Utf8String = value}
            }));
        }

        public static Internal.Rpc.HttpHeaderList ToHttpHeaderListRpc(this IEnumerable<IHttpHeader> headers)
        {
            var list = new Internal.Rpc.HttpHeaderList();
            list.HttpHeader.AddRange(headers.ToHttpHeadersRpc());
            return list;
        }

        public static string ToText(this Internal.Rpc.NetString value)
        {
            // A missing value reads as an empty string instead of throwing.
            if (value == null)
            {
                return string.Empty;
            }

            // Raw bytes are decoded as UTF-8, so invalid sequences become replacement characters.
            // Every other case reads the Utf8String field.
            return value.ValueCase == Internal.Rpc.NetString.ValueOneofCase.RawData
                       ? Encoding.UTF8.GetString(value.RawData.ToByteArray())
                       : value.Utf8String;
        }
    }
}
