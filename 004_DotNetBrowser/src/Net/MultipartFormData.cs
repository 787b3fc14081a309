using System.Collections.Generic;

namespace DotNetBrowser.Net
{
    /// <summary>
    /// Contains data to be sent to the HTTP server.
    /// </summary>
    public sealed class MultipartFormData :
        UploadData, IUploadData<IReadOnlyCollection<MultipartFormDataKeyValuePair>>
    {
        /// <summary>
        /// Each subclass reports its own kind through this property; it is fixed per class.
        /// </summary>
        internal override UploadDataType DataType => UploadDataType.MultipartForm;

        /// <summary>
        /// Specifies the data to be sent to the HTTP server.
        /// </summary>
        public IReadOnlyCollection<MultipartFormDataKeyValuePair> Data { get; }

        /// <inheritdoc cref="MultipartFormData" />
        /// <param name = "data">The data collection to be sent.</param>
        public MultipartFormData(IReadOnlyCollection<MultipartFormDataKeyValuePair> data)
        {
            // The collection is stored by reference, without a null check.
            Data = data;
        }
    }
}
