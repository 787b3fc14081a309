using System.Collections.Generic;

namespace DotNetBrowser.Net
{
    /// <summary>
    /// Contains data to be sent to the HTTP server.
    /// </summary>
    public sealed class FormData : UploadData, IUploadData<IReadOnlyCollection<KeyValuePair<string, string>>>
    {
        internal override UploadDataType DataType => UploadDataType.Form;

        /// <summary>
        /// Specifies the data to be sent to the HTTP server.
        /// </summary>
        public IReadOnlyCollection<KeyValuePair<string, string>> Data { get; }

        /// <inheritdoc cref="FormData" />
        /// <param name = "data">The data to be sent.</param>
        public FormData(IReadOnlyCollection<KeyValuePair<string, string>> data)
        {
            // The collection is stored by reference, without a null check. Duplicate keys are
            // allowed since it is not a dictionary.
            Data = data;
        }
    }
}
