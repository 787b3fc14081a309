using System.Collections.Generic;

namespace DotNetBrowser.Net {
    /// <summary>
    /// Represents an HTTP header.
    /// </summary>
    public interface IHttpHeader {
        /// <summary>
        /// The name of this HTTP header.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// The values of this HTTP header.
        /// </summary>
        IEnumerable<string> Values { get; }
    }
}
