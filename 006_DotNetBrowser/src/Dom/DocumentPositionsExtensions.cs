using System.Collections.Generic;
using DotNetBrowser.Dom.Internal.Rpc;

namespace DotNetBrowser.Dom
{
    /// <summary>
    /// Converts RPC <see cref="T:DotNetBrowser.Dom.Internal.Rpc.DocumentPosition" /> values to their public representation.
    /// </summary>
    internal static class DocumentPositionsExtensions
    {
        /// <summary>
        /// Converts <paramref name="values" /> to their public representation.
        /// </summary>
        internal static DocumentPosition ToPublic(this IEnumerable<Internal.Rpc.DocumentPosition> values)
        {
            // A null sequence is handled the same way as an empty one.
            if (values == null)
            {
                return DocumentPosition.Equivalent;
            }

            // Equivalent is the starting value, so an empty sequence returns it unchanged.
            var documentPosition = DocumentPosition.Equivalent;
            foreach (var value in values)
            {
                // Flags are combined with bitwise OR, so duplicate values have no extra effect and
                // the order does not matter.
                documentPosition = documentPosition | value.ToPublic();
            }

            return documentPosition;
        }

        /// <summary>
        /// The flags of both sides share their values.
        /// </summary>
        internal static DocumentPosition ToPublic(this Internal.Rpc.DocumentPosition value)
        {
            return (DocumentPosition) value;
        }
    }
}
