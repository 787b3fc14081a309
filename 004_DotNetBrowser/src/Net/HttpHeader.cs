using System.Collections.Generic;
using System.Linq;

namespace DotNetBrowser.Net
{
    /// <summary>
    /// A single HTTP header.
    /// </summary>
    public sealed class HttpHeader : IHttpHeader
    {
        /// <inheritdoc />
        public string Name { get; }

        /// <inheritdoc />
        public IEnumerable<string> Values { get; }

        /// <inheritdoc cref="HttpHeader" />
        /// <param name = "name">The name of the HTTP header.</param>
        /// <param name = "values">The values of the HTTP header separated by commas.</param>
        public HttpHeader(string name, params string[] values)
        {
            Name = name;
            // The values are copied into a new list, so later changes to the caller's array do not
            // show. Null becomes an empty list.
            Values = values?.ToList() ?? new List<string>();
        }
    }
}
